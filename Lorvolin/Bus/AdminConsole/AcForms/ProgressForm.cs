/*
 * Shows a progress dialog that runs a worker thread and lets that thread report progress from
 * outside the UI thread. The constructors store the owner, the worker thread and its argument. On
 * Load the form starts its animation, starts the worker and disables the owner; on close it
 * re-enables the owner and reports the result. Each public setter reroutes itself through Invoke
 * when called off the UI thread, and the progress-bar methods also take a named mutex around their
 * reads and writes. Close requests are turned into cancels until EnableCloseForm(true) is called,
 * and the device and control methods are empty virtual hooks for derived forms.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using Lorvolin.Bus.AdminConsole.AcCommon;
using C = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    public partial class ProgressForm : CmnForm, IProgressForm
    {
        /// <summary>
        /// Because the mutex is named, every instance in every process on the machine shares this
        /// one lock. A Mutex belongs to the thread that acquired it, so each DataLock(true) must be
        /// paired with DataLock(false) on that same thread.
        /// </summary>
        protected Mutex DataLockMutex = new Mutex(false, "SYSTEMADMIN_PROGRESS_FORM_DATA_LOCK_MUTEX");

        /// <summary>
        /// The aliases share values with the main names: Executing and TRANSFER_NOW are 0, Failed
        /// is 3, and Succeeded and FINISH are 4. They therefore compare equal, cannot both label
        /// cases in one switch, and ToString on such a value may print either name.
        /// </summary>
        public enum DeviceStates
        {
            Unknown = -1,
            Run,    //!< 実行中
            Wait,   //!< 待機中
            Cancel, //!< キャンセル
            NG,     //!< NG
            OK,     //!< OK

            // Names the tools use for the same states.
            Executing = Run,
            TRANSFER_NOW = Run,
            Succeeded = OK,
            FINISH = OK,
            Failed = NG
        }

        /// <summary>
        /// Read through FormStyle; Load checks it for Extra4 to drop the progress bar from the
        /// layout.
        /// </summary>
        protected CmnDefine.ProgressFormStyle m_formStyle;

        private Thread m_Thread;
        private Object m_ThreadParm;
        private IAppState m_IAppState;

        /// <summary>
        /// Amount added on each watch-timer tick; with zero or a negative value the ticks change
        /// nothing.
        /// </summary>
        private int m_nForceEachPercent;
        /// <summary>
        /// Starts false, so system close requests are turned into cancels until
        /// EnableCloseForm(true) is called.
        /// </summary>
        protected bool m_bEnableClose;

        protected CmnMainForm.DelegateNoticeClosedForm formClosedCallback;
        protected CmnMainForm.DelegateNoticeCanceledForm formCanceledCallback;

        /// <summary>
        /// Set by DoCancel and never cleared; when it is set, FormClosing reports
        /// DialogResult.Cancel to the owner, otherwise OK.
        /// </summary>
        private bool m_bCancel;

        private Bitmap m_animatedImage;
        private bool m_bEnableAnimation;

        /// <summary>
        /// When false, FormClosing skips asking the owner whether the form may close.
        /// </summary>
        private bool m_bEnableNoticeClosingForm = true;

        public CmnDefine.ProgressFormStyle FormStyle
        {
            get { return m_formStyle; }
        }

        public ProgressForm()
        {
            Init();
        }

        public ProgressForm(CmnDefine.ProgressFormStyle formStyle)
        {
            m_formStyle = formStyle;

            Init();
        }

        /// <summary>
        /// The owner is also the cancel target, so it is stored again as m_IAppState. This runs
        /// after Init, so Init's reset of that field to null doesn't undo it.
        /// </summary>
        public ProgressForm(CmnDefine.ProgressFormStyle formStyle, CmnMainForm owner)
            :this(formStyle)
        {
            this.Owner = owner;
            m_IAppState = owner;
        }

        public ProgressForm(CmnDefine.ProgressFormStyle formStyle, CmnMainForm owner, Thread thread, Object threadParm)
            :this(formStyle, owner)
        {
            m_Thread = thread;
            m_ThreadParm = threadParm;
        }

        /// <summary>
        /// Calls the parameterless constructor first because Init nulls m_Thread and m_ThreadParm,
        /// so assigning them afterward keeps the values. This form has no owner, so Load disables
        /// nothing and FormClosing returns at once.
        /// </summary>
        public ProgressForm(CmnDefine.ProgressFormStyle formStyle, Thread thread, Object threadParm)
            :this()
        {
            m_formStyle = formStyle;
            m_Thread = thread;
            m_ThreadParm = threadParm;
        }

        /// <summary>
        /// Replaces the designer's maximum of 50 and value of 50 with 0 of 100, clears the thread
        /// and owner references, and sets the watch timer's default 3000 ms tick. Constructors that
        /// assign these fields do so after calling Init.
        /// </summary>
        protected virtual void Init()
        {
            InitializeComponent();
            this.ProgressBarCtrl.Value = 0;
            this.ProgressBarCtrl.Maximum = 100;
            m_Thread = null;
            m_ThreadParm = null;
            m_IAppState = null;

            m_WatchTimer.Interval = 3000;  // ms
        }

        /// <summary>
        /// Returns without locking when the mutex field is null.
        /// </summary>
        protected void DataLock(bool bLock)
        {
            if (null == DataLockMutex) { return; }

            if (bLock) { DataLockMutex.WaitOne();       }
            else       { DataLockMutex.ReleaseMutex();  }
        }

        // スレッドの設定
        delegate void SetThreadDelegate(Thread trd, Object trdParm);
        /// <summary>
        /// Only stores the thread, which is started in Load; it must be set before the form loads
        /// or it never runs.
        /// </summary>
        public void SetThread(Thread trd, Object trdParm)
        {
            // Invoke blocks the calling thread until the UI thread runs the call, so a UI thread
            // that waits on the worker while the worker reports through these setters stalls both.
            if (this.InvokeRequired == true)
            {
                SetThreadDelegate d = new SetThreadDelegate(SetThread);
                this.Invoke(d, new object[] { trd, trdParm });
            }
            else
            {
                m_Thread = trd;
                m_ThreadParm = trdParm;
            }
        }

        // タイトルの設定
        delegate void SetTitleDelegate(string strTitle);
        public void SetTitle(string strTitle)
        {
            if (null == strTitle)   { return;       }

            if (true == this.InvokeRequired)
            {
                SetTitleDelegate d = new SetTitleDelegate(SetTitle);
                this.Invoke(d, new object[] { strTitle });
            }
            else
            {
                // Invalidate followed by Update repaints at once instead of waiting for the
                // message loop, so the new text shows even if the UI thread stays busy afterwards.
                this.Text = strTitle;
                this.Invalidate();
                this.Update();
            }
        }

        // 処理内容テキストの設定
        delegate void SetMsgTextDelegate(string strMsgText);
        public void SetMsgText(string strMsgText)
        {
            if (null == strMsgText) { return; }

            if (true == this.InvokeRequired)
            {
                SetMsgTextDelegate d = new SetMsgTextDelegate(SetMsgText);
                this.Invoke(d, new object[] { strMsgText } );
            }
            else
            {
                this.lblProgressText.Text = strMsgText;
                this.Invalidate();
                this.Update();
            }
        }

        // プログレスバーの設定
        delegate void SetProgressBarPosDelegate(Int32 nNewPos);
        public void SetProgressBarPos(Int32 nNewPos)
        {
            if (true == this.InvokeRequired)
            {
                SetProgressBarPosDelegate d = new SetProgressBarPosDelegate(SetProgressBarPos);
                this.Invoke(d, new object[] { nNewPos } );
            }
            else
            {
                DataLock(true);

                // Only the upper bound is clamped: with Maximum 100, a value of 130 is stored as
                // 100. A value under Minimum reaches the ProgressBar setter, which throws
                // ArgumentOutOfRangeException.
                if (nNewPos > this.ProgressBarCtrl.Maximum)
                {
                    this.ProgressBarCtrl.Value = this.ProgressBarCtrl.Maximum;
                }
                else
                {
                    this.ProgressBarCtrl.Value = nNewPos;
                }

                this.Invalidate();
                this.Update();

                DataLock(false);
            }
        }

        // プログレスバーの設定
        delegate void SetProgressBarRangeDelegate(Int32 nMin, Int32 nMax);
        /// <summary>
        /// ProgressBar throws ArgumentOutOfRangeException for a negative bound.
        /// </summary>
        public void SetProgressBarRange(Int32 nMin, Int32 nMax)
        {
            if (true == this.InvokeRequired)
            {
                SetProgressBarRangeDelegate d = new SetProgressBarRangeDelegate(SetProgressBarRange);
                this.Invoke(d, new object[] { nMin, nMax });
            }
            else
            {
                DataLock(true);

                this.ProgressBarCtrl.Minimum = nMin;
                this.ProgressBarCtrl.Maximum = nMax;

                DataLock(false);
            }
        }

        // プログレスバーの現在の状態を取得
        delegate int GetCurProressPercentDelegate();
        /// <summary>
        /// Returns the bar's raw Value, not a percentage of the range: with range 0..200 and Value
        /// 100 it returns 100, not 50.
        /// </summary>
        public Int32 GetCurProressPercent()
        {
            if (true == this.InvokeRequired)
            {
                GetCurProressPercentDelegate d = new GetCurProressPercentDelegate(GetCurProressPercent);
                return (Int32)(this.Invoke(d, new object[] {}));
            }
            else
            {
                DataLock(true);

                Int32 rtn = this.ProgressBarCtrl.Value;

                DataLock(false);

                return rtn;
            }
        }

        // ProgressBarを進める
        delegate void IncrimentProgressPercentDelegate(Int32 nPrgVal);
        /// <summary>
        /// Adds to the current value through GetCurProressPercent and SetProgressBarPos, so the
        /// upper clamp applies: Value 95 plus 10 with Maximum 100 gives 100.
        /// </summary>
        public void IncrimentProgressPercent(Int32 nPrgVal)
        {
            if (true == this.InvokeRequired)
            {
                IncrimentProgressPercentDelegate d = new IncrimentProgressPercentDelegate(IncrimentProgressPercent);
                this.Invoke(d, new object[] { nPrgVal } );
            }
            else
            {
                SetProgressBarPos(GetCurProressPercent() + nPrgVal);
            }
        }

        // アニメーションの設定
        delegate void DelegateSetProgressAnimation(Bitmap newAnimation);
        public void SetProgressAnimation(Bitmap newAnimation)
        {
            if (this.InvokeRequired)
            {
                DelegateSetProgressAnimation d = new DelegateSetProgressAnimation(SetProgressAnimation);
                this.Invoke(d, new object[] { newAnimation } );
            }
            else
            {
                // The old image's animation is stopped before the field is replaced, because
                // StopAnimate must get the same bitmap that was registered with Animate.
                // newAnimation must not be null, since its Height is read.
                this.PlayProgressAnimation(false);
                // The panel's height follows the new image, its width stays 276, and Paint
                // stretches the image to fit.
                this.pnlAnimation.Height = newAnimation.Height;

                m_animatedImage = newAnimation;
                this.PlayProgressAnimation(true);

                this.pnlAnimation.Invalidate();
            }
        }

        // 終了ボタンの非活性化
        delegate void EnableCloseFormDelegate(bool bEnable);
        public void EnableCloseForm(bool bEnable)
        {
            if (this.InvokeRequired)
            {
                EnableCloseFormDelegate d = new EnableCloseFormDelegate(EnableCloseForm);
                this.Invoke(d, new object[] { bEnable } );
            }
            else
            {
                m_bEnableClose = bEnable;
            }
        }

        // 子フォームが終了する際にメニューフォームに通知するかの選択
        delegate void DelegateEnableNoticeClosingForm(bool bEnable);
        public void EnableNoticeClosingForm(bool bEnable)
        {
            if( this.InvokeRequired)
            {
                DelegateEnableNoticeClosingForm d = new DelegateEnableNoticeClosingForm( EnableNoticeClosingForm);
                this.Invoke(d, new object[] {bEnable});
            }
            else
            {
                m_bEnableNoticeClosingForm = bEnable;
            }
        }

        /// <summary>
        /// 0x0112 is WM_SYSCOMMAND, and SC_CLOSE is its close command, sent for Alt+F4 or the
        /// system menu. While closing is disabled, the message is swallowed and handled as a
        /// cancel; otherwise base processing closes the form normally.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            const int SC_CLOSE = 0xF060;

            if(m.Msg == 0x0112)
            {
                if((m.WParam.ToInt32() == SC_CLOSE) && (m_bEnableClose == false))
                {
                    // 閉じる操作を禁止
                    DoCancel();
                    return;
                }
            }

            base.WndProc(ref m);
        }

        // キャンセル処理
        private void DoCancel()
        {
            // Records the cancel and forwards it to the owner's app state when there is one.
            // Resetting DialogResult to None keeps a modal form open; when it does close later,
            // FormClosing reports Cancel because of this flag.
            m_bCancel = true;

            if (null != m_IAppState)
            {
                m_IAppState.DoCancel();
            }

            this.DialogResult = DialogResult.None;
        }

        // アニメーションフレーム変更
        private void OnAnimationFrameChanged(Object o, EventArgs e)
        {
            // ImageAnimator raises this on each frame change. The checks stop repaint requests
            // once animation is paused or the panel has been disposed.
            if (m_bEnableAnimation && (false == pnlAnimation.IsDisposed))
            {
                pnlAnimation.Invalidate();
            }
        }

        // ロードイベント
        virtual protected void ProgressForm_Load(object sender, EventArgs e)
        {
            // Extra4 removes the bar from the layout: the panel moves up by the bar's 23-pixel
            // height, and the form shrinks by the same 23 pixels.
            if (CmnDefine.ProgressFormStyle.Extra4 == FormStyle)
            {
                // 追加のアニメーション部分のプログレスバーを非表示に
                ProgressBarCtrl.Visible = false;
                // 全体のプログレスバー分、アニメーションを上に表示
                pnlAnimation.Location = new Point(pnlAnimation.Location.X, pnlAnimation.Location.Y - ProgressBarCtrl.Height);
                this.Height -= ProgressBarCtrl.Height;
            }

            // Any image given to SetProgressAnimation before Load is replaced here by the built-in
            // resource.
            m_animatedImage = Properties.Resources.Progress;
            ImageAnimator.Animate(m_animatedImage, OnAnimationFrameChanged);
            m_bEnableAnimation = true;

            // The worker starts only once the form is loading, when the window handle its Invoke
            // calls need already exists. A non-null parameter needs a thread built with a
            // ParameterizedThreadStart; otherwise Thread.Start(object) throws
            // InvalidOperationException.
            if (null != m_Thread)
            {
                if (null != m_ThreadParm)   { m_Thread.Start(m_ThreadParm); }
                else                        { m_Thread.Start();             }
            }

            // The owner stays disabled until FormClosed re-enables it.
            if (null != Owner)  { Owner.Enabled = false; }
        }

        // フォーム閉じる
        private void ProgressForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Undoes the owner disabling from Load and returns focus to the owner before the
            // closed callback receives the final DialogResult.
            if (null != Owner)
            {
                Owner.Enabled = true;
                Owner.Focus();
            }

            if (null != formClosedCallback)
            {
                formClosedCallback(this.DialogResult);
            }
        }

        // キーボードの入力の処理
        private void ProgressForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            const int ESC = 27;   //ASCIIの#27。Escキーを使用。

            // Esc takes the same DoCancel path as a blocked close request.
            if (ESC == e.KeyChar)
            {
                DoCancel();
            }
        }

        // 定期更新
        delegate void SetTimerForceProgressPercentDelegate(int waitTime, int forceEachPercent);

        /// <summary>
        /// 定期更新起動
        /// </summary>
        /// <param name="waitTime">定期更新のタイマー間隔</param>
        /// <param name="forceEachPercent">プログレスの更新ポイント</param>
        public void SetTimerForceProgressPercent(int waitTime, int forceEachPercent)
        {
            if (true == this.InvokeRequired)
            {
                SetTimerForceProgressPercentDelegate d = new SetTimerForceProgressPercentDelegate(SetTimerForceProgressPercent);
                this.Invoke(d, new object[] { waitTime, forceEachPercent } );
            }
            else
            {
                // Overrides the 3000 ms default from Init. For example, waitTime 500 and
                // forceEachPercent 2 add 2 every half second, so a bar starting at 0 of 100 is
                // full after 50 ticks and then stays clamped at 100.
                m_nForceEachPercent = forceEachPercent;
                this.WatchTimer.Interval = waitTime;
                this.WatchTimer.Start();
            }
        }

        // 定期処理 OverRide
        public override void OnWatchTimerTick(object sender, EventArgs e)
        {
            // Goes through IncrimentProgressPercent, so the upper clamp of SetProgressBarPos
            // applies on every tick.
            if (0 < m_nForceEachPercent)     { this.IncrimentProgressPercent(m_nForceEachPercent); }
        }

        /// <summary>
        /// This and the device and control methods below are empty virtual hooks that derived forms
        /// can override; GetControlText returns an empty string here.
        /// </summary>
        virtual public void AddDevice(C.eSaDeviceKinds deviceType, int modelNo, int ipv4Address, DeviceStates state)
        {
            // do nothing
        }

        virtual public void AddDevice(C.eSaDeviceKinds deviceType, int modelNo, int ipv4Address, DeviceStates state, string macAddress, string version)
        {
            // do nothing
        }

        virtual public void SetDeviceState(C.eSaDeviceKinds deviceType, int modelNo, int ipv4Address, DeviceStates newState)
        {
            // do nothing
        }

        virtual public void SetDeviceState(C.eSaDeviceKinds deviceType, int modelNo, int ipv4Address, DeviceStates newState, string errorMessage)
        {
            // do nothing
        }

        virtual public void SetDeviceState(C.eSaDeviceKinds deviceType, int modelNo, int ipv4Address, DeviceStates newState, string macAddress, string version)
        {
            // do nothing
        }

        virtual public void SetDeviceState(C.eSaDeviceKinds deviceType, int modelNo, int ipv4Address, DeviceStates newState, string macAddress, string version, string errorMessage)
        {
            // do nothing
        }

        virtual public void SetDeviceState(DeviceStates newState, TargetDeviceInfo devInf)
        {
            // do nothing
        }

        virtual public void SetDeviceState(DeviceStates newState, TargetDeviceInfo devInf, string errorMessage)
        {
            // do nothing
        }

        virtual public void EnableControl(CmnDefine.eControls con, bool bEnable)
        {
            // do nothing
        }

        virtual public void SetMaxDeviceCount(int maxDeviceCount)
        {
            // do nothing
        }

        virtual public string GetControlText(CmnDefine.eControls typ)
        {
            // do nothing
            return string.Empty;
        }

        virtual public void SetControlText(CmnDefine.eControls typ, string captionText)
        {
            // do nothing
        }

        virtual public void SetControlText(CmnDefine.eControls typ, int columnNo, string columnText)
        {
            // do nothing
        }

        virtual public void SetControlText(CmnDefine.eControls typ, int columnNo, string columnText, int columnWidth)
        {
            // do nothing
        }

        /// <summary>
        /// Playing clears the static background and lets Paint draw the advancing frames. Stopping
        /// unhooks the frame handler and shows the bitmap as the panel's stretched background image
        /// instead.
        /// </summary>
        virtual public void PlayProgressAnimation(bool bPlay)
        {
            m_bEnableAnimation = bPlay;
            if (m_bEnableAnimation)
            {
                pnlAnimation.BackgroundImage = null;
                ImageAnimator.Animate(m_animatedImage, OnAnimationFrameChanged);
            }
            else
            {
                ImageAnimator.StopAnimate(m_animatedImage, OnAnimationFrameChanged);
                pnlAnimation.BackgroundImage = m_animatedImage;
            }
        }

        /// <summary>
        /// The callback is called from FormClosed with the form's DialogResult; a null callback
        /// means no notice.
        /// </summary>
        virtual public void SetNoticeClosedFormCallback(CmnMainForm.DelegateNoticeClosedForm callback)
        {
            formClosedCallback = callback;
        }

        virtual public void SetNoticeCanceledFormCallback(CmnMainForm.DelegateNoticeCanceledForm callback)
        {
            formCanceledCallback = callback;
        }

        /// <summary>
        /// Unlike the Invoke-routed setters, this touches ProgressBarCtrl directly, so it must be
        /// called on the UI thread. It clamps to Maximum once the sum reaches it: Value 90 plus 10
        /// with Maximum 100 gives 100.
        /// </summary>
        virtual public void IncrementPercent(int nIncrementPercent)
        {
            DataLock(true);

            if (ProgressBarCtrl.Maximum <= ProgressBarCtrl.Value + nIncrementPercent)
            {
                ProgressBarCtrl.Value = ProgressBarCtrl.Maximum;
            }
            else
            {
                ProgressBarCtrl.Value += nIncrementPercent;
            }

            DataLock(false);
        }

        /// <summary>
        /// アニメーションコントロール描画
        /// </summary>
        private void pnlAnimation_Paint(object sender, PaintEventArgs e)
        {
            // UpdateFrames moves the bitmap to its current frame before each draw, and the image
            // is scaled to the panel's full size.
            if (m_bEnableAnimation && (null != m_animatedImage))
            {
                ImageAnimator.UpdateFrames();
                e.Graphics.DrawImage(m_animatedImage, 0, 0, pnlAnimation.Width, pnlAnimation.Height);
            }
        }

        /// <summary>
        /// Without an owner, closing always goes ahead. With one, the owner's ClosingProgressForm
        /// decides: it gets Cancel after a cancel and OK otherwise, and a false answer keeps the
        /// form open. The cast requires the owner to be a CmnMainForm.
        /// </summary>
        private void ProgressForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(null == Owner)
            {
                return;
            }

            if(m_bEnableNoticeClosingForm)
            {
                CmnMainForm owner = (CmnMainForm)Owner;
                if (false == owner.ClosingProgressForm( m_bCancel?DialogResult.Cancel:DialogResult.OK ))
                {
                    e.Cancel = true;    // 閉じるのを抑止する
                }
            }
        }
    }
}
