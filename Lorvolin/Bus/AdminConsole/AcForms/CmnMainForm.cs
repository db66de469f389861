using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using System.IO;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    /// <summary>
    /// Derived main windows customise behaviour by overriding the virtual hooks (Form_Load,
    /// Form_Shown, ChangeErrorText, ClosingProgressForm, EnableControl, DisposeProgressForm,
    /// EnableProgressFromClose, DoCancel and both CallbackChangedDeviceState overloads) and by
    /// assigning m_isSucceededDeviceResult; the other progress methods are not virtual and keep the
    /// same marshal-then-forward shape for every call.
    /// </summary>
    public class CmnMainForm : CmnForm, I2ProgressForm, IAppState
    {
        /// <summary>
        /// Selects the single resource bitmap that GetImage returns; both members have a branch
        /// there, so GetImage yields null only for an out-of-range value cast to this enum.
        /// </summary>
        public enum ImageType : int
        {
            Dummy,
            FolderSave,
        }

        /// <summary>
        /// Index positions inside the list built by CreateCommonImageList; the order here must stay
        /// the same as the order of the Images.Add calls there, e.g. StateNG is 2 because it is the
        /// third image added after Dummy and StateOK.
        /// </summary>
        protected enum CommonImageIndex : int
        {
            Dummy,
            StateOK,
            StateNG,
            SortAscending,
            SortDescending
        }

        /// <summary>
        /// Column indexes for a device list; SeqNo is fixed at 0 and each later member is one
        /// higher, so Result is 10 and NoOfColumn is 11, the count of real columns before it, which
        /// makes it usable as a loop bound or array size.
        /// </summary>
        public enum DeviceListColumn : int
        {
            SeqNo = 0,
            IPAddr,
            ModelName,
            MacAddr,
            Version,
            SerialNo,
            UserName,
            HttpPortNo,
            FtpPortNo,
            TelnetPortNo,
            Result,
            NoOfColumn, //  total column count
        }

        enum eScreenStyle : int
        {
            DEFAULT = 0x00,
            WIZARD = 0x01,
            SYSTEM_STRUCTURE = 0x02,
        }

        /// <summary>
        /// Each delegate type below matches the parameter list of one method overload it
        /// re-invokes; Control.Invoke passes the object[] elements to the delegate positionally, so
        /// the array's count, order and types must match the delegate or the call throws.
        /// </summary>
        private delegate void ShowProgressFormDelegate2
        (CmnDefine.ProgressFormStyle formTyp, int nProgressFormTitle, int nProgressTextWordID, System.Threading.Thread thread, object threadParam);

        private delegate void ShowProgressFormDelegate3
        (CmnDefine.ProgressFormStyle formTyp, Form owner, int nProgressFormTitle, int nProgressTextWordID, System.Threading.Thread thread, object threadParam);

        private delegate void ShowProgressFormDelegate4
        (CmnDefine.ProgressFormStyle formTyp, Form owner, int nProgressFormTitle, int nProgressTextWordID);

        private delegate void ShowProgressFormDelegate
        (CmnDefine.ProgressFormStyle formTyp, int nProgressFormTitle, int nProgressTextWordID);

        private delegate void SetProgressTitleDelegate(string strTitle);
        private delegate void SetProgressMsgTextDelegate(string strMsgText);
        private delegate void DelegateSetProgressAnimation(Bitmap newAnimation);
        private delegate void DelegateAddDeviceOnProgressForm1
            (eSaDeviceKinds deviceType, int modelNo, int ipv4Address);
        private delegate void DelegateAddDeviceOnProgressForm2
            (eSaDeviceKinds deviceType, int modelNo, int ipv4Address, ProgressForm.DeviceStates initialState);
        private delegate void DelegateAddDeviceOnProgressForm3
            (eSaDeviceKinds deviceType, int modelNo, int ipv4Address, ProgressForm.DeviceStates initialState, string macAddress, string version);
        protected delegate void DelegateSetDeviceStateOnProgressForm1
            (eSaDeviceKinds deviceType, int modelNo, int ipv4Address, ProgressForm.DeviceStates newState);
        protected delegate void DelegateSetDeviceStateOnProgressForm2
            (eSaDeviceKinds deviceType, int modelNo, int ipv4Address, ProgressForm.DeviceStates newState, string errorMessage);
        protected delegate void DelegateSetDeviceStateOnProgressForm3
            (eSaDeviceKinds deviceType, int modelNo, int ipv4Address, ProgressForm.DeviceStates newState, string macAddress, string version);
        protected delegate void DelegateSetDeviceStateOnProgressForm4
            (eSaDeviceKinds deviceType, int modelNo, int ipv4Address, ProgressForm.DeviceStates newState, string macAddress, string version, string errorMessage);
        protected delegate void DelegateSetDeviceStateOnProgressForm5
            (ProgressForm.DeviceStates newState, TargetDeviceInfo devInfo);
        protected delegate void DelegateSetDeviceStateOnProgressForm6
            (ProgressForm.DeviceStates newState, TargetDeviceInfo devInfo, string errorMessage);
        private delegate void HideProgressFormDelegate();
        private delegate void EnableControlDelegate(CmnDefine.eControls con, bool bEnable);
        private delegate void DisposeProgressFormDelegate();
        private delegate void EnableProgressFromCloseDelegate(bool bEnable);
        private delegate void EnableNoticeClosingFormDelegate(bool bEnable);
        private delegate void SetProgressMaxDeviceCountDelegate(int maxDeviceCount);
        private delegate string GetProgressControlTextDelegate(CmnDefine.eControls typ);
        private delegate void SetProgressControlTextDelegate1(CmnDefine.eControls typ, string strText);
        private delegate void SetProgressControlTextDelegate2(CmnDefine.eControls typ, int nColNo, string strText);
        private delegate void SetProgressControlTextDelegate3(CmnDefine.eControls typ, int nColNo, string strText, int columnWidth);
        private delegate void SetProgressNoticeClosedFormCallbackDelegate(DelegateNoticeClosedForm callback);
        private delegate void SetProgressNoticeCanceledFormCallbackDelegate(DelegateNoticeCanceledForm callback);
        private delegate void ProgressIncrementPercentDelegate(int nIncrementValue);
        private delegate bool ClosingProgressFormDelegate(DialogResult res);
        /// <summary>
        /// Public callback shapes that the progress dialog receives through
        /// SetProgressNoticeClosedFormCallback and SetProgressNoticeCanceledFormCallback; each is
        /// given the dialog's DialogResult.
        /// </summary>
        public delegate void DelegateNoticeClosedForm(DialogResult res);
        public delegate void DelegateNoticeCanceledForm(DialogResult res);
        private delegate void ShowModalErrorInfoFormDelegate(ErrorInfoCtrl errInfCtrl, CmnDefine.ErrorInformationFormStyle style);
        private delegate void PlayProgressAnimationDelegate(bool bPlay);
        private delegate void SetTimerForceProgressPercentDelegate(int waitTime, int nForceEachPercent);
        private delegate void SetProgressBarPosDelegate(int newProgressbarPosition);
        private delegate int GetProgressBarPosDelegate();
        private delegate void SetProgressBarRangeDelegate(int minimumValue, int maximumValue);
        /// <summary>
        /// Classifies a device result code as success; both CallbackChangedDeviceState overloads
        /// use it on COMP to choose an OK or NG row.
        /// </summary>
        public delegate bool DelegateIsSucceededDeviceResult(int result);
        public delegate void DelegateDoCancel();

        /// <summary>
        /// Cancel request flag: set to true only by DoCancel and reset to false each time the main
        /// ShowProgressForm overload runs on the UI thread; worker code reads it through
        /// IsCancledProgressForm.
        /// </summary>
        protected bool FlagCancelProgressForm;
        /// <summary>
        /// The single progress dialog this window owns; null means none exists. It is created on
        /// demand in ShowProgressForm, reused while present, and set back to null by
        /// HideProgressForm or DisposeProgressForm.
        /// </summary>
        protected ProgressForm m_ProgressForm;
        protected System.Windows.Forms.ImageList m_DeviceImageList;
        /// <summary>
        /// Builds the shared list once and caches it in m_DeviceImageList, so later calls return
        /// the same instance; CmnImageList reads that field and is null until this method has been
        /// called. Magenta pixels are drawn transparent, and the add order defines
        /// CommonImageIndex.
        /// </summary>
        protected System.Windows.Forms.ImageList CreateCommonImageList()
        {
            if (this.m_DeviceImageList != null)
            {
                return this.m_DeviceImageList;
            }
            this.m_DeviceImageList = new System.Windows.Forms.ImageList();
            this.m_DeviceImageList.TransparentColor = Color.Magenta;
            this.m_DeviceImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
            this.m_DeviceImageList.Images.Add(Resources.Dummy);
            this.m_DeviceImageList.Images.Add(Resources.StateOK);
            this.m_DeviceImageList.Images.Add(Resources.StateNG);
            this.m_DeviceImageList.Images.Add(Resources.SortAscending);
            this.m_DeviceImageList.Images.Add(Resources.SortDescending);

            return this.m_DeviceImageList;
        }
        /// <summary>
        /// Returns the cached list without creating it, so callers must run CreateCommonImageList
        /// first or handle null.
        /// </summary>
        public ImageList CmnImageList
        {
            get
            {
                return this.m_DeviceImageList;
            }
        }
        /// <summary>
        /// Holds the screen style as a plain int with no range check; whatever is set is returned
        /// unchanged by ScreenStyle.
        /// </summary>
        protected int m_nScreenStyle;
        public int ScreenStyle
        {
            get
            {
                return this.m_nScreenStyle;
            }
            set
            {
                this.m_nScreenStyle = value;
            }
        }
        /// <summary>
        /// Amount added to the progress bar for each completed device by
        /// CallbackChangedDeviceState; with a value of 25, four COMP callbacks add 100 in total.
        /// </summary>
        protected int m_nProgressBarEachIncrementPercent;
        protected System.Windows.Forms.ImageList m_StateImageList;
        /// <summary>
        /// Must be assigned by a derived class before any COMP state arrives, because
        /// CallbackChangedDeviceState invokes it directly through IsSucceededDeviceResult and
        /// invoking a null delegate throws NullReferenceException.
        /// </summary>
        protected DelegateIsSucceededDeviceResult m_isSucceededDeviceResult;
        public DelegateIsSucceededDeviceResult IsSucceededDeviceResult
        {
            get
            {
                return this.m_isSucceededDeviceResult;
            }
        }

        /// <summary>
        /// Row lookup keyed by an int address value; it starts null, so code using it must assign
        /// it or check for null first.
        /// </summary>
        protected Dictionary<int, ListViewItem> m_IPv4ListItemHash = null;
        /// <summary>
        /// MACアドレス（ConvertMAC.ToString）から機器一覧の行を引く表. 派生クラスが作成する.
        /// </summary>
        protected Dictionary<string, ListViewItem> m_MacListItemHash = null;
        protected Color m_OkTextColor;
        private bool m_SettingModifyFlag = false;
        protected bool SettingModifyFlag
        {
            get
            {
                return m_SettingModifyFlag;
            }
            set
            {
                m_SettingModifyFlag = value;
            }
        }
        /// <summary>
        /// Typed as object, so code that stores device information here must cast it back to the
        /// concrete type when reading.
        /// </summary>
        protected object m_devInfs;
        protected DateTime m_dtTranStart;
        protected DateTime m_dtTranFinish;

        //--------I2ProgressForm Interface Implement------------------------------------------------
        public bool IsCancledProgressForm
        {
            get
            {
                // Reports only the flag; once DoCancel sets it, it stays true until the next
                // ShowProgressForm call resets it, even after the dialog is hidden.
                return this.FlagCancelProgressForm;
            }
        }

        /// <summary>
        /// Read by both CallbackChangedDeviceState overloads on each COMP state; it is a plain
        /// value with no range check.
        /// </summary>
        public int ProgressBarEachIncrementPercent
        {
            get
            {
                return this.m_nProgressBarEachIncrementPercent;
            }

            set
            {
                this.m_nProgressBarEachIncrementPercent = value;
            }
        }

        /// <summary>
        /// Exposes the live dialog or null; unlike the wrapper methods, code touching it directly
        /// must itself be on the UI thread.
        /// </summary>
        public ProgressForm ProgressFormObj
        {
            get
            {
                return this.m_ProgressForm;
            }
        }

        /// <summary>
        /// Load and Shown are routed to virtual handlers, so derived forms override those handlers
        /// rather than subscribing to the events again.
        /// </summary>
        public CmnMainForm()
        {
            this.Shown += new EventHandler(this.Form_Shown);
            this.Load += new EventHandler(this.Form_Load);
        }

        /// <summary>
        /// エラー情報表示フォームオープン（モーダルダイアログ）
        /// </summary>
        public virtual void ShowModalErrorInfoForm
            (ErrorInfoCtrl errInfCtrl)
        {
            // Uses the Extra1 style as the default.
            this.ShowModalErrorInfoForm(errInfCtrl,
                CmnDefine.ErrorInformationFormStyle.Extra1);
        }

        /// <summary>
        /// エラー情報表示フォームオープン（モーダルダイアログ）
        /// </summary>
        public virtual void ShowModalErrorInfoForm
            (ErrorInfoCtrl errInfCtrl, 
             CmnDefine.ErrorInformationFormStyle style)
        {
            // Invoke呼出し元が設定されているかチェック
            if (this.InvokeRequired == true)
            {
                // Off the UI thread the call is re-entered there through Invoke, which is
                // synchronous, so the calling thread stays blocked until the user closes the modal
                // dialog.
                ShowModalErrorInfoFormDelegate InvokeCtrl = new ShowModalErrorInfoFormDelegate(this.ShowModalErrorInfoForm);
                object[] oParams = new object[2] { errInfCtrl, style };
                this.Invoke(InvokeCtrl, oParams);
            }
            else
            {
                // Dispose follows ShowDialog because a form shown modally is only hidden when it
                // closes, not disposed.
                CmnErrInfoForm f = new CmnErrInfoForm(errInfCtrl, style);
                f.ShowDialog();
                f.Dispose();
            }
        }

        /// <summary>
        /// Both word IDs are resolved to text through WordingCtrl before the inherited ShowMsg
        /// shows a box with the Question icon and the requested buttons.
        /// </summary>
        public DialogResult ShowConfirmMsg(int wordIdMessageText, int wordIdCaption, MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton)
        {
            return ShowMsg(SharedInstance.WordingCtrl.GetWord(wordIdMessageText),
                            SharedInstance.WordingCtrl.GetWord(wordIdCaption),
                            buttons, MessageBoxIcon.Question, defaultButton);
        }

        /// <summary>
        /// Defaults focus to the second button; with YesNo, for example, pressing Enter answers No
        /// rather than confirming.
        /// </summary>
        public DialogResult ShowConfirmMsg(int wordIdMessageText, int wordIdCaption, MessageBoxButtons buttons)
        {
            return ShowMsg(SharedInstance.WordingCtrl.GetWord(wordIdMessageText),
                            SharedInstance.WordingCtrl.GetWord(wordIdCaption),
                            buttons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
        }

        /// <summary>
        /// Activating on load brings the new window to the foreground.
        /// </summary>
        protected virtual void Form_Load(Object sender, EventArgs e)
        {
            this.Activate();
        }

        /// <summary>
        /// Empty hook for derived forms that need work after the window first appears.
        /// </summary>
        protected virtual void Form_Shown(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only sets the flag; it does not close the dialog, so worker code must poll
        /// IsCancledProgressForm and stop on its own.
        /// </summary>
        public virtual void DoCancel()
        {
            // Invoke呼出し元が設定されているかチェック
            if (this.InvokeRequired == true)
            {
                this.Invoke(new DelegateDoCancel(this.DoCancel));
            }
            else
            {
                // Written on the UI thread because the call is marshalled there first when needed.
                this.FlagCancelProgressForm = true;
            }
        }

        //--------I2ProgressForm Interface Implement------------------------------------------------
        public void ShowProgressForm
        (CmnDefine.ProgressFormStyle formTyp, int nProgressFormTitle, int nProgressTextWordID)
        {
            // Invoke呼出し元が設定されているかチェック
            if (this.InvokeRequired == true)
            {
                // Forwards with a null thread and parameter to the five-argument overload, which
                // supplies this window as owner, so the dialog is built through its two-argument
                // constructor.
                ShowProgressFormDelegate InvokeCtrl = ShowProgressForm;
                object[] oParams = new object[3] { formTyp, nProgressFormTitle, nProgressTextWordID };
                this.Invoke(InvokeCtrl, oParams);
            }
            else
            {
                this.ShowProgressForm(formTyp, nProgressFormTitle, nProgressTextWordID, null, null);
                Trace.WriteLine("Show progress dialog[1].");
            }
        }

        /// <summary>
        /// The only overload that actually builds and shows the dialog; every other
        /// ShowProgressForm overload ends up here. Any exception, from construction, casting or the
        /// setup calls, is written to AppLog and swallowed, so callers get no error back and must
        /// not assume a dialog exists afterwards.
        /// </summary>
        public void ShowProgressForm
        (CmnDefine.ProgressFormStyle formTyp, Form owner, int nProgressFormTitle, int nProgressTextWordID, System.Threading.Thread thread, object threadParam)
        {
            try
            {
                if (InvokeRequired == true)
                {
                    ShowProgressFormDelegate3 InvokeCtrl = ShowProgressForm;
                    object[] oParams = new object[6] { formTyp, owner, nProgressFormTitle, nProgressTextWordID, thread, threadParam };
                    Invoke(InvokeCtrl, oParams);
                }
                else
                {
                    // Cleared before the dialog is created or reused, so a cancel request from an
                    // earlier run does not stop the new one.
                    FlagCancelProgressForm = false;

                    if (this.InvokeRequired == true)
                    {
                        ShowProgressFormDelegate2 InvokeCtrl = ShowProgressForm;
                        object[] oParams = new object[2] { thread, threadParam };
                        Invoke(InvokeCtrl, oParams);
                    }
                    else
                    {
                        // プログレスフォームインスタンス生成
                        if (this.m_ProgressForm == null)
                        {
                            // The concrete type follows formTyp: CANCELABLE and Extra4 build
                            // ProgressForm, Extra5 builds ProgressFormSuspend, and every other
                            // style builds ProgressFormExt. This choice happens only when no
                            // dialog exists; an existing one is reused as it is, so changing style
                            // needs HideProgressForm or DisposeProgressForm first.
                            Type genericType = null;
                            if (CmnDefine.ProgressFormStyle.CANCELABLE == formTyp
                                || CmnDefine.ProgressFormStyle.Extra4 == formTyp)
                            {
                                genericType = typeof(ProgressForm);
                            }
                            else if (CmnDefine.ProgressFormStyle.Extra5 == formTyp)
                            {
                                genericType = typeof(ProgressFormSuspend);
                            }
                            else
                            {
                                genericType = typeof(ProgressFormExt);
                            }

                            
                            // Activator.CreateInstance picks the constructor by argument count, so
                            // each dialog type needs public constructors taking (style), (style,
                            // owner) and (style, owner, thread, parameter) for the paths that
                            // reach it.
                            if (thread == null)
                            {
                                if (owner == null)
                                {
                                    // A null owner reaches here only through the four- or
                                    // six-argument overloads; the three- and five-argument
                                    // overloads always pass this window.
                                    object[] oParams = new object[1] {
                                        formTyp,
                                    };
                                    this.m_ProgressForm = (ProgressForm)System.Activator.CreateInstance(genericType, oParams);
                                }
                                else
                                {
                                    object[] oParams = new object[2] {
                                        formTyp,
                                        owner,
                                    };
                                    // The created object must be castable to ProgressForm to be
                                    // stored in the field; a failed cast throws and is logged by
                                    // the catch below.
                                    if (CmnDefine.ProgressFormStyle.Extra5 == formTyp)
                                    {
                                        this.m_ProgressForm = (ProgressFormSuspend)System.Activator.CreateInstance(genericType, oParams);
                                    }
                                    else
                                    {
                                        this.m_ProgressForm = (ProgressForm)System.Activator.CreateInstance(genericType, oParams);
                                    }
                                }
                            }
                            else
                            {
                                // With a worker thread, the four-argument constructor is used even
                                // when owner is null; the dialog receives the thread and its
                                // parameter.
                                object[] oParams = new object[4] {
                                        formTyp,
                                        owner,
                                        thread,
                                        threadParam,
                                    };
                                if (CmnDefine.ProgressFormStyle.Extra5 == formTyp)
                                {
                                    this.m_ProgressForm = (ProgressFormSuspend)System.Activator.CreateInstance(genericType, oParams);
                                }
                                else
                                {
                                    this.m_ProgressForm = (ProgressForm)System.Activator.CreateInstance(genericType, oParams);
                                }
                            }
                        }

                        // プログレスバーの設定、表示
                        this.m_ProgressForm.SetProgressBarPos(0);
                        // Runs for both new and reused dialogs: the bar returns to 0 and title and
                        // message are replaced from the word IDs, so one dialog can serve
                        // successive operations.
                        this.m_ProgressForm.SetTitle(SharedInstance.WordingCtrl.GetWord(nProgressFormTitle));
                        this.m_ProgressForm.SetMsgText(SharedInstance.WordingCtrl.GetWord(nProgressTextWordID));
                        // Show is modeless, so this returns at once; Update forces an immediate
                        // paint so the dialog is drawn even if the UI thread then stays busy.
                        this.m_ProgressForm.Show();
                        this.m_ProgressForm.Update();

                        Trace.WriteLine("Show progress dialog[2].");
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is only logged; nothing is rethrown to the caller.
                SharedInstance.AppLog.Write(ex.ToString());
            }
        }

        /// <summary>
        /// Fills in this window as owner before forwarding to the main overload.
        /// </summary>
        public void ShowProgressForm
        (CmnDefine.ProgressFormStyle formTyp, int nProgressFormTitle, int nProgressTextWordID, System.Threading.Thread thread, object threadParam)
        {
            // Invoke呼出し元が設定されているかチェック
            if (this.InvokeRequired == true)
            {
                ShowProgressFormDelegate2 InvokeCtrl = ShowProgressForm;
                object[] oParams = new object[5] { formTyp, nProgressFormTitle, nProgressTextWordID, thread, threadParam };
                this.Invoke(InvokeCtrl, oParams);
            }
            else
            {
                // Owner is always this window on this path.
                this.ShowProgressForm(formTyp, this, nProgressFormTitle, nProgressTextWordID, thread, threadParam);
                Trace.WriteLine("Show progress dialog[3].");
            }
        }

        /// <summary>
        /// Forwards with no worker thread; a null owner here reaches the dialog's one-argument
        /// constructor.
        /// </summary>
        public void ShowProgressForm
        (CmnDefine.ProgressFormStyle formTyp, Form owner, int nProgressFormTitle, int nProgressTextWordID)
        {
            // Invoke呼出し元が設定されているかチェック
            if (this.InvokeRequired == true)
            {
                ShowProgressFormDelegate4 InvokeCtrl = ShowProgressForm;
                object[] oParams = new object[4] { formTyp, owner, nProgressFormTitle, nProgressTextWordID };
                this.Invoke(InvokeCtrl, oParams);
            }
            else
            {
                this.ShowProgressForm(formTyp, owner, nProgressFormTitle, nProgressTextWordID, null, null);
                Trace.WriteLine("Show progress dialog[4].");
            }
        }

        /// <summary>
        /// Closes, disposes and forgets the dialog so the next ShowProgressForm builds a fresh one
        /// of the requested style.
        /// </summary>
        public void HideProgressForm()
        {
            // Checked before marshalling, so with no dialog the call returns without blocking on
            // the UI thread; calling it twice is harmless.
            if (this.m_ProgressForm == null)
            {
                return;
            }

            // Invoke呼出し元が設定されているかチェック
            if (this.InvokeRequired == true)
            {
                this.Invoke(new HideProgressFormDelegate(this.HideProgressForm));
            }
            else
            {
                // Close runs before Dispose so the form's closing events are raised; clearing the
                // field afterwards makes the other wrappers return early.
                this.m_ProgressForm.Close();
                this.m_ProgressForm.Dispose();
                this.m_ProgressForm = null;
                Trace.WriteLine("Hide progress dialog.");
            }
        }

        /// <summary>
        /// Takes ready-made text, unlike ShowProgressForm, which takes word IDs and looks them up.
        /// </summary>
        public void SetProgressTitle(string strTitle)
        {
            if (this.m_ProgressForm == null)
            {
                return;
            }

            if (this.InvokeRequired == true)
            {
                SetProgressTitleDelegate InvokeCtrl = SetProgressTitle;
                object[] oParams = new object[] { strTitle };
                this.Invoke(InvokeCtrl, oParams);
            }
            else
            {
                this.m_ProgressForm.SetTitle(strTitle);
            }
        }

        public void SetProgressMsgText(string strMsgText)
        {
            if (this.m_ProgressForm == null)
            {
                return;
            }

            if (this.InvokeRequired == true)
            {
                SetProgressMsgTextDelegate InvokeCtrl = SetProgressMsgText;
                object[] oParams = new object[] { strMsgText };
                this.Invoke(InvokeCtrl, oParams);
            }
            else
            {
                this.m_ProgressForm.SetMsgText(strMsgText);
            }
        }

        /// <summary>
        /// Also starts playback, so callers do not need a separate PlayProgressAnimation(true)
        /// after changing the animation.
        /// </summary>
        public void SetProgressAnimation(Bitmap newAnimation)
        {
            if (this.m_ProgressForm == null)
            {
                return;
            }

            if (this.InvokeRequired == true)
            {
                DelegateSetProgressAnimation InvokeCtrl = SetProgressAnimation;
                object[] oParams = new object[] { newAnimation };
                this.Invoke(InvokeCtrl, oParams);
            }
            else
            {
                this.m_ProgressForm.SetProgressAnimation(newAnimation);
                this.m_ProgressForm.PlayProgressAnimation(true);
            }
        }

        public void AddDeviceOnProgressForm
            (eSaDeviceKinds deviceType, int modelNo, int ipv4Address)
        {
            if (this.m_ProgressForm == null)
            {
                return;
            }

            // Invoke呼出し元が設定されているかチェック
            if (this.InvokeRequired == true)
            {
                DelegateAddDeviceOnProgressForm1 InvokeCtrl = AddDeviceOnProgressForm;
                object[] oParams = new object[] { deviceType, modelNo, ipv4Address };
                this.Invoke(InvokeCtrl, oParams);
            }
            else
            {
                // The row always starts in the Wait state; the four-argument overload lets the
                // caller choose another initial state.
                this.m_ProgressForm.AddDevice(deviceType, modelNo, ipv4Address, ProgressForm.DeviceStates.Wait);
            }
        }

        /// <summary>
        /// プログレスフォーム描画
        /// </summary>
        /// <param name="deviceType">機種名</param>
        /// <param name="modelNo">型番</param>
        /// <param name="ipv4Address">IPアドレス</param>
        /// <param name="initialState">デフォルトはWaitだが、WaitかAutoskip</param>
        public void AddDeviceOnProgressForm
            (eSaDeviceKinds deviceType, int modelNo, int ipv4Address, ProgressForm.DeviceStates initialState)
        {
            if (this.m_ProgressForm == null)
            {
                return;
            }

            // Invoke呼出し元が設定されているかチェック
            if (this.InvokeRequired == true)
            {
                DelegateAddDeviceOnProgressForm2 InvokeCtrl = AddDeviceOnProgressForm;
                object[] oParams = new object[] { deviceType, modelNo, ipv4Address, initialState };
                this.Invoke(InvokeCtrl, oParams);
            }
            else
            {
                // Passes the caller's initial state through unchanged.
                this.m_ProgressForm.AddDevice(deviceType, modelNo, ipv4Address, initialState);
            }
        }

        /// <summary>
        /// プログレスフォーム描画
        /// </summary>
        /// <param name="deviceType">機種名</param>
        /// <param name="modelNo">型番</param>
        /// <param name="ipv4Address">IPアドレス</param>
        /// <param name="initialState">デフォルトはWaitだが、WaitかAutoskip</param>
        /// <param name="macAddress">Macアドレス</param>
        public void AddDeviceOnProgressForm
            (eSaDeviceKinds deviceType, int modelNo, int ipv4Address, ProgressForm.DeviceStates initialState, string macAddress, string version)
        {
            if (this.m_ProgressForm == null)
            {
                return;
            }

            // Invoke呼出し元が設定されているかチェック
            if (this.InvokeRequired == true)
            {
                DelegateAddDeviceOnProgressForm3 InvokeCtrl = AddDeviceOnProgressForm;
                object[] oParams = new object[] { deviceType, modelNo, ipv4Address, initialState, macAddress, version };
                this.Invoke(InvokeCtrl, oParams);
            }
            else
            {
                // Passes the address and version text along with the initial state.
                this.m_ProgressForm.AddDevice(deviceType, modelNo, ipv4Address, initialState, macAddress, version);
            }
        }

        /// <summary>
        /// The SetDeviceStateOnProgressForm overloads differ only in which extra details they
        /// carry; each forwards its arguments unchanged to the matching SetDeviceState of the
        /// dialog on the UI thread.
        /// </summary>
        public void SetDeviceStateOnProgressForm
            (eSaDeviceKinds deviceType, int modelNo, int ipv4Address, ProgressForm.DeviceStates newState)
        {
            if (this.m_ProgressForm == null)
            {
                return;
            }

            if (this.InvokeRequired == true)
            {
                DelegateSetDeviceStateOnProgressForm1 InvokeCtrl = SetDeviceStateOnProgressForm;
                object[] oParams = new object[] { deviceType, modelNo, ipv4Address, newState };
                this.Invoke(InvokeCtrl, oParams);
            }
            else
            {
                this.m_ProgressForm.SetDeviceState(deviceType,
                                                    modelNo,
                                                    ipv4Address,
                                                    newState);
            }
        }

        public void SetDeviceStateOnProgressForm
        (eSaDeviceKinds deviceType, int modelNo, int ipv4Address, ProgressForm.DeviceStates newState, string errorMessage)
        {
            if (this.m_ProgressForm == null)
            {
                return;
            }

            // Invoke呼出し元が設定されているかチェック
            if (this.InvokeRequired == true)
            {
                DelegateSetDeviceStateOnProgressForm2 InvokeCtrl = SetDeviceStateOnProgressForm;
                object[] oParams = new object[] { deviceType, modelNo, ipv4Address, newState, errorMessage };
                this.Invoke(InvokeCtrl, oParams);
            }
            else
            {
                this.m_ProgressForm.SetDeviceState(deviceType,
                                                    modelNo,
                                                    ipv4Address,
                                                    newState,
                                                    errorMessage);
            }
        }

        public void SetDeviceStateOnProgressForm
        (eSaDeviceKinds deviceType, int modelNo, int ipv4Address, ProgressForm.DeviceStates newState, string macAddress, string version)
        {
            if (this.m_ProgressForm == null)
            {
                return;
            }

            if (this.InvokeRequired == true)
            {
                DelegateSetDeviceStateOnProgressForm3 InvokeCtrl = SetDeviceStateOnProgressForm;
                object[] oParams = new object[] { deviceType, modelNo, ipv4Address, newState, macAddress, version };
                this.Invoke(InvokeCtrl, oParams);
            }
            else
            {
                this.m_ProgressForm.SetDeviceState(deviceType,
                                                    modelNo,
                                                    ipv4Address,
                                                    newState,
                                                    macAddress,
                                                    version);
            }
        }


        public void SetDeviceStateOnProgressForm
        (eSaDeviceKinds deviceType, int modelNo, int ipv4Address, ProgressForm.DeviceStates newState, string macAddress, string version, string errorMessage)
        {
            if (this.m_ProgressForm == null)
            {
                return;
            }

            // Invoke呼出し元が設定されているかチェック
            if (this.InvokeRequired == true)
            {
                DelegateSetDeviceStateOnProgressForm4 InvokeCtrl = SetDeviceStateOnProgressForm;
                object[] oParams = new object[] { deviceType, modelNo, ipv4Address, newState, macAddress, version, errorMessage };
                this.Invoke(InvokeCtrl, oParams);
            }
            else
            {
                this.m_ProgressForm.SetDeviceState(deviceType,
                                                    modelNo,
                                                    ipv4Address,
                                                    newState,
                                                    macAddress,
                                                    version,
                                                    errorMessage);
            }
        }

        /// <summary>
        /// These two overloads take the device details as one TargetDeviceInfo instead of separate
        /// type, model and address arguments.
        /// </summary>
        public void SetDeviceStateOnProgressForm
        (ProgressForm.DeviceStates newState, TargetDeviceInfo devInfo)
        {
            if (this.m_ProgressForm == null)
            {
                return;
            }

            // Invoke呼出し元が設定されているかチェック
            if (this.InvokeRequired == true)
            {
                DelegateSetDeviceStateOnProgressForm5 InvokeCtrl = SetDeviceStateOnProgressForm;
                object[] oParams = new object[] { newState, devInfo };
                this.Invoke(InvokeCtrl, oParams);
            }
            else
            {
                this.m_ProgressForm.SetDeviceState(newState, devInfo);
            }
        }

        public void SetDeviceStateOnProgressForm
        (ProgressForm.DeviceStates newState, TargetDeviceInfo devInfo, string errorMessage)
        {
            if (this.m_ProgressForm == null)
            {
                return;
            }

            // Invoke呼出し元が設定されているかチェック
            if (this.InvokeRequired == true)
            {
                DelegateSetDeviceStateOnProgressForm6 InvokeCtrl = SetDeviceStateOnProgressForm;
                object[] oParams = new object[] { newState, devInfo, errorMessage };
                this.Invoke(InvokeCtrl, oParams);
            }
            else
            {
                this.m_ProgressForm.SetDeviceState(newState, devInfo, errorMessage);
            }
        }

        /// <summary>
        /// Virtual, so derived forms can intercept control enabling; the base version forwards to
        /// the dialog.
        /// </summary>
        public virtual void EnableControl(CmnDefine.eControls con, bool bEnable)
        {
            if (this.m_ProgressForm == null)
            {
                return;
            }

            // Invoke呼出し元が設定されているかチェック
            if (this.InvokeRequired == true)
            {
                EnableControlDelegate InvokeCtrl = EnableControl;
                object[] oParams = new object[] { con, bEnable };
                this.Invoke(InvokeCtrl, oParams);
                // This return keeps the marshalled call from being followed by a second,
                // cross-thread call on the dialog.
                return;
            }

            this.m_ProgressForm.EnableControl(con, bEnable);
        }

        /// <summary>
        /// Disposes the dialog without the explicit Close that HideProgressForm makes, then clears
        /// the field so later wrappers return early.
        /// </summary>
        public virtual void DisposeProgressForm()
        {
            if (this.m_ProgressForm == null)
            {
                return;
            }

            // Invoke呼出し元が設定されているかチェック
            if (this.InvokeRequired == true)
            {
                this.Invoke(new DisposeProgressFormDelegate(this.DisposeProgressForm));
            }
            else
            {
                this.m_ProgressForm.Dispose();
                this.m_ProgressForm = null;
            }
        }

        /// <summary>
        /// Forwards to the dialog's EnableCloseForm; with no dialog the setting is dropped.
        /// </summary>
        public virtual void EnableProgressFromClose(bool bEnable)
        {
            if (this.m_ProgressForm == null)
            {
                return;
            }

            // Invoke呼出し元が設定されているかチェック
            if (this.InvokeRequired == true)
            {
                EnableProgressFromCloseDelegate InvokeCtrl = EnableProgressFromClose;
                object[] oParams = new object[] { bEnable };
                this.Invoke(InvokeCtrl, oParams);
            }
            else
            {
                this.m_ProgressForm.EnableCloseForm(bEnable);
            }
        }

        /// <summary>
        /// 機器検索フォーム完了・キャンセルイベント有無設定
        /// </summary>
        /// <param name="bEnable">
        /// <para>true  : イベント有効</para>
        /// <para>false : 完了・キャンセルイベント無効</para>
        /// </param>
        public void EnableNoticeClosingForm(bool bEnable)
        {
            // With no dialog the setting is dropped, so it has to be applied after
            // ShowProgressForm.
            if (this.m_ProgressForm == null)
            {
                return;
            }

            if (this.InvokeRequired == true)
            {
                EnableNoticeClosingFormDelegate InvokeCtrl = EnableNoticeClosingForm;
                object[] oParams = new object[] { bEnable };
                this.Invoke(InvokeCtrl, oParams);
            }
            else
            {
                this.m_ProgressForm.EnableNoticeClosingForm(bEnable);
            }
        }

        /// <summary>
        /// Forwards the expected device count; like the other setters it is lost if no dialog
        /// exists yet.
        /// </summary>
        public void SetProgressMaxDeviceCount(int maxDeviceCount)
        {
            if (this.m_ProgressForm == null)
            {
                return;
            }

            if (this.InvokeRequired == true)
            {
                SetProgressMaxDeviceCountDelegate InvokeCtrl = SetProgressMaxDeviceCount;
                object[] oParams = new object[] { maxDeviceCount };
                this.Invoke(InvokeCtrl, oParams);
            }
            else
            {
                this.m_ProgressForm.SetMaxDeviceCount(maxDeviceCount);
            }
        }

        /// <summary>
        /// Returns string.Empty when no dialog exists, so an empty result does not show whether the
        /// control itself is empty.
        /// </summary>
        public string GetProgressControlText(CmnDefine.eControls typ)
        {
            if (this.m_ProgressForm == null)
            {
                return string.Empty;
            }

            if (this.InvokeRequired == true)
            {
                GetProgressControlTextDelegate InvokeCtrl = GetProgressControlText;
                object[] oParams = new object[] { typ };
                // Control.Invoke returns the delegate's result as object, hence the cast back to
                // string.
                return (string)this.Invoke(InvokeCtrl, oParams);
            }
            else
            {
                return this.m_ProgressForm.GetControlText(typ);
            }
        }

        /// <summary>
        /// The three SetProgressControlText overloads add, in turn, a column number and then a
        /// column width; all forward unchanged.
        /// </summary>
        public void SetProgressControlText(CmnDefine.eControls typ, string strText)
        {
            if (this.m_ProgressForm == null)
            {
                return;
            }

            if (this.InvokeRequired == true)
            {
                SetProgressControlTextDelegate1 InvokeCtrl = SetProgressControlText;
                object[] oParams = new object[] { typ, strText };
                this.Invoke(InvokeCtrl, oParams);
            }
            else
            {
                this.m_ProgressForm.SetControlText(typ, strText);
            }
        }

        public void SetProgressControlText(CmnDefine.eControls typ, int nColNo, string strText)
        {
            if (this.m_ProgressForm == null)
            {
                return;
            }

            if (this.InvokeRequired == true)
            {
                SetProgressControlTextDelegate2 InvokeCtrl = SetProgressControlText;
                object[] oParams = new object[] { typ, nColNo, strText };
                this.Invoke(InvokeCtrl, oParams);
            }
            else
            {
                this.m_ProgressForm.SetControlText(typ, nColNo, strText);
            }
        }

        public void SetProgressControlText(CmnDefine.eControls typ, int nColNo, string strText, int columnWidth)
        {
            if (this.m_ProgressForm == null)
            {
                return;
            }

            if (this.InvokeRequired == true)
            {
                SetProgressControlTextDelegate3 InvokeCtrl = SetProgressControlText;
                object[] oParams = new object[] { typ, nColNo, strText, columnWidth };
                this.Invoke(InvokeCtrl, oParams);
            }
            else
            {
                this.m_ProgressForm.SetControlText(typ, nColNo, strText, columnWidth);
            }
        }

        /// <summary>
        /// Register after ShowProgressForm: with no dialog the callback is silently dropped, and a
        /// dialog built later by a new ShowProgressForm call is a different instance.
        /// </summary>
        public void SetProgressNoticeClosedFormCallback(DelegateNoticeClosedForm callback)
        {
            if (this.m_ProgressForm == null)
            {
                return;
            }

            if (this.InvokeRequired == true)
            {
                SetProgressNoticeClosedFormCallbackDelegate InvokeCtrl
                    = SetProgressNoticeClosedFormCallback;
                object[] oParams = new object[] { callback };
                this.Invoke(InvokeCtrl, oParams);
            }
            else
            {
                this.m_ProgressForm.SetNoticeClosedFormCallback(callback);
            }
        }

        /// <summary>
        /// Same ordering rule as the closed-form callback: it applies only to the dialog that
        /// exists at the time of the call.
        /// </summary>
        public void SetProgressNoticeCanceledFormCallback(DelegateNoticeCanceledForm callback)
        {
            if (this.m_ProgressForm == null)
            {
                return;
            }

            if (this.InvokeRequired == true)
            {
                SetProgressNoticeCanceledFormCallbackDelegate InvokeCtrl
                    = SetProgressNoticeCanceledFormCallback;
                object[] oParams = new object[] { callback };
                this.Invoke(InvokeCtrl, oParams);
            }
            else
            {
                this.m_ProgressForm.SetNoticeCanceledFormCallback(callback);
            }
        }

        /// <summary>
        /// Adds to the current percentage rather than setting it; SetProgressBarPos sets an
        /// absolute position.
        /// </summary>
        public void ProgressIncrementPercent(int nIncrementValue)
        {
            if (this.m_ProgressForm == null)
            {
                return;
            }

            if (this.InvokeRequired == true)
            {
                ProgressIncrementPercentDelegate InvokeCtrl = ProgressIncrementPercent;
                object[] oParams = new object[] { nIncrementValue };
                this.Invoke(InvokeCtrl, oParams);
            }
            else
            {
                this.m_ProgressForm.IncrementPercent(nIncrementValue);
            }
        }

        /// <summary>
        /// プログレスフォームの完了・キャンセル時のイベント処理を記述
        /// クラス継承先でoverride
        /// </summary>
        /// <param name="res">終了処理の結果</param>
        /// <returns>true:終了, false:キャンセル</returns>
        public virtual bool ClosingProgressForm(DialogResult res)
        {
            // Unlike most wrappers this runs even when no dialog exists. The base version always
            // allows closing by returning true; an override returns false to keep the dialog open.
            if (this.InvokeRequired)
            {
                ClosingProgressFormDelegate d = new ClosingProgressFormDelegate(this.ClosingProgressForm);
                object[] oParma = new object[] {res};
                return (bool)this.Invoke(d, oParma);
            }
            else
            {
                // Returning true accepts the close for both completion and cancellation.
                return true;
            }
        }

        /// <summary>
        /// Starts or stops the dialog's animation without changing the animation image.
        /// </summary>
        public void PlayProgressAnimation(bool bPlay)
        {
            if (this.m_ProgressForm == null)
            {
                return;
            }

            if (this.InvokeRequired == true)
            {
                PlayProgressAnimationDelegate InvokeCtrl = PlayProgressAnimation;
                object[] oParams = new object[] { bPlay };
                this.Invoke(InvokeCtrl, oParams);
            }
            else
            {
                this.m_ProgressForm.PlayProgressAnimation(bPlay);
            }
        }

        /// <summary>
        /// From here on, the wrappers marshal first and check for the dialog on the UI thread, so a
        /// missing dialog costs a blocking round trip instead of an early return.
        /// </summary>
        public void SetTimerForceProgressPercent(int waitTime, int forceEachPercent)
        {
            if (this.InvokeRequired == true)
            {
                SetTimerForceProgressPercentDelegate InvokeCtrl = SetTimerForceProgressPercent;
                object[] oParams = new object[] { waitTime, forceEachPercent };
                this.Invoke(InvokeCtrl, oParams);
            }
            else
            {
                // With no dialog the timer request is ignored.
                if (this.m_ProgressForm != null)
                {
                    this.m_ProgressForm.SetTimerForceProgressPercent(waitTime, forceEachPercent);
                }
            }
        }

        /// <summary>
        /// Sets an absolute position, e.g. ShowProgressForm uses it to reset the bar to 0.
        /// </summary>
        public void SetProgressBarPos(int newProgressbarPosition)
        {
            if (this.InvokeRequired == true)
            {
                SetProgressBarPosDelegate InvokeCtrl = SetProgressBarPos;
                object[] oParams = new object[] { newProgressbarPosition };
                this.Invoke(InvokeCtrl, oParams);
            }
            else
            {
                if (this.m_ProgressForm != null)
                {
                    this.m_ProgressForm.SetProgressBarPos(newProgressbarPosition);
                }
            }
        }

        /// <summary>
        /// Reads the dialog's current percentage; Invoke is called without arguments because the
        /// delegate takes none.
        /// </summary>
        public int GetProgressBarPos()
        {
            if (this.InvokeRequired == true)
            {
                GetProgressBarPosDelegate InvokeCtrl = GetProgressBarPos;
                return (int)this.Invoke(InvokeCtrl);
            }
            else
            {
                if (this.m_ProgressForm != null)
                {
                    return this.m_ProgressForm.GetCurProressPercent();
                }
                else
                {
                    // A missing dialog reports 0, the same value as a dialog at the start of its
                    // bar.
                    return 0;
                }
            }
        }

        /// <summary>
        /// Forwards the range unchanged; with no dialog the call does nothing.
        /// </summary>
        public void SetProgressBarRange(int minimumValue, int maximumValue)
        {
            if (this.InvokeRequired == true)
            {
                SetProgressBarRangeDelegate InvokeCtrl = SetProgressBarRange;
                object[] oParams = new object[] { minimumValue, maximumValue };
                this.Invoke(InvokeCtrl, oParams);
            }
            else
            {
                if (this.m_ProgressForm == null)
                {
                    return;
                }

                this.m_ProgressForm.SetProgressBarRange(minimumValue, maximumValue);
            }
        }

        /// <summary>
        /// Base version returns an empty string, so NG rows carry no error text unless a derived
        /// form overrides this.
        /// </summary>
        public virtual string ChangeErrorText(int errorCode)
        {
            return string.Empty;
        }

        /// <summary>
        /// デバイスステート変更デリゲード(進捗表示コントロール対話)
        /// </summary>
        /// <param name="newState">新状態</param>
        /// <param name="result">取引結果</param>
        /// <param name="deviceType">機種</param>
        /// <param name="modelNo">型番</param>
        /// <param name="ipAddress">IPアドレス</param>
        /// <remark>
        /// プラグイン管理・メンテ名備対応にプログレスフォームを追加したのを期に、
        /// ロジックして細かく実装せず、デリゲードで抽象化している。
        /// </remark>
        protected virtual void CallbackChangedDeviceState(eProgressDeviceStates newState, int result, int deviceType, int modelNo, InfoIpAddr ipAddress)
        {
            // RUN marks the row Run; COMP decides OK or NG and advances the bar; any other state
            // is ignored. The int device type is cast to eSaDeviceKinds and the address is passed
            // as ipAddress.IpAddr. With four devices and an increment of 25, the fourth COMP
            // brings the bar to 100.
            if (eProgressDeviceStates.RUN == newState)
            {
                SetDeviceStateOnProgressForm((eSaDeviceKinds)deviceType, modelNo,
                    ipAddress.IpAddr, ProgressForm.DeviceStates.Run);
            }
            else if (eProgressDeviceStates.COMP == newState)
            {
                ProgressForm.DeviceStates decideState = ProgressForm.DeviceStates.OK;
                string text = String.Empty;
                // A result the delegate accepts keeps OK with empty text; any other result becomes
                // NG with the text from ChangeErrorText for that code.
                if (!this.IsSucceededDeviceResult(result))
                {
                    decideState = ProgressForm.DeviceStates.NG;
                    text = this.ChangeErrorText(result);
                }

                SetDeviceStateOnProgressForm((eSaDeviceKinds)deviceType, modelNo,
                    ipAddress.IpAddr, decideState, text);
                // The bar advances for OK and NG alike, so it counts devices finished, not devices
                // that succeeded.
                ProgressIncrementPercent(this.ProgressBarEachIncrementPercent);
            }
        }

        protected virtual void CallbackChangedDeviceState(TargetDeviceInfo devInf)
        {
            // Same mapping as the overload above, but state and result are read from devInf and
            // the whole object is passed on.
            if (eProgressDeviceStates.RUN == devInf.DeviceState)
            {
                SetDeviceStateOnProgressForm(ProgressForm.DeviceStates.Run, devInf);
            }
            else if (eProgressDeviceStates.COMP == devInf.DeviceState)
            {
                ProgressForm.DeviceStates decideState = ProgressForm.DeviceStates.OK;
                string text = String.Empty;
                if (!this.IsSucceededDeviceResult(devInf.Result))
                {
                    decideState = ProgressForm.DeviceStates.NG;
                    text = this.ChangeErrorText(devInf.Result);
                }

                // The empty text is passed even for OK, so both outcomes reach the same
                // three-argument SetDeviceStateOnProgressForm overload.
                SetDeviceStateOnProgressForm(decideState, devInf, text);
                ProgressIncrementPercent(this.ProgressBarEachIncrementPercent);
            }
        }

        #region "ファイル選択系メソッド"
        /// <summary>
        /// SaveDialogで保存場所を問う
        /// </summary>
        /// <param name="strFilter">拡張子。HTML区切り文字(|)で複数指定可能</param>
        /// <param name="strLogPathFileName">保存のファイルパス</param>
        /// <returns>
        ///   <para>失敗 : DialogResult.Cancel</para>
        ///   <para>成功 : DialogResult.Ok</para>
        /// </returns>
        protected DialogResult SelectSaveActionLogFilename(string strFilter, ref string strLogPathFileName)
        {
            // The dialog always starts on the Desktop; only the file name part of the incoming
            // path is kept as the suggestion.
            SaveFileDialog sf = new SaveFileDialog();
            sf.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop); // 過去のログ貯蓄場所、次問題がなければ、バージョンアップでの対応は被りとなるので、デスクトップスタートにする
            sf.FileName = Path.GetFileName(strLogPathFileName);
            // Appended when the user types a name without an extension.
            sf.DefaultExt = "log";
            sf.Filter = strFilter;

            // Any result other than Cancel is treated as success.
            if (DialogResult.Cancel == sf.ShowDialog(this))
            {
                return DialogResult.Cancel;
            }

            // The ref argument is overwritten only on success; on Cancel the caller's path is left
            // unchanged.
            strLogPathFileName = sf.FileName;
            return DialogResult.OK;
        }
        #endregion

        /// <summary>
        /// メインフォームで使用する画像アイコンを返却。
        /// </summary>
        /// <param name="imageType">画像アイコン</param>
        /// <returns>ImageInstance</returns>
        public Image GetImage(ImageType imageType)
        {
            // src stays null only if the value matches neither branch, which the null check below
            // turns into a null return.
            Bitmap src = null;
            if (ImageType.FolderSave == imageType)
            {
                src = Resources.FolderSave;
            }
            else if (ImageType.Dummy == imageType)
            {
                src = Resources.Dummy;
            }

            if (src == null)
            {
                return null;
            }

            // Each call builds a new list with Magenta drawn transparent at 16-bit depth; the
            // list's default 16 by 16 image size is used, so the returned image has that size
            // whatever the resource's size.
            ImageList commonImageList = new System.Windows.Forms.ImageList();
            commonImageList.TransparentColor = Color.Magenta;
            commonImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
            commonImageList.Images.Add(src);

            // The bitmap was the only one added, so index 0 is always that image.
            return commonImageList.Images[0];
        }
    }
}
