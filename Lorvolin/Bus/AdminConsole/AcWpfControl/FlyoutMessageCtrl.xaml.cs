/*
 * Shows a WPF flyout notice made of a localized message, an optional action button and an optional
 * check box, with every text looked up in SharedInstance.Wording by an integer ID. Setting the
 * three dependency properties runs static change callbacks that fill lblMessage, btnControl and
 * checkControl. The close button and the action button both raise the same CloseButtonClick event,
 * and the subscriber tells them apart through ControlButtonFlg, which is set before the event is
 * raised. ControlCheckBoxFlg follows the check box, and UpdateWord reloads the texts after a
 * language switch.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// FlyoutMessageCtrl.xaml の相互作用ロジック
    /// </summary>
    public partial class FlyoutMessageCtrl : UserControl
    {
        /// <summary>Closeボタンクリック時SubForm側へ通知するdelegaet</summary>
        public delegate void CloseButtonClickEvent(object sender, RoutedEventArgs e);

        /// <summary>Closeボタンクリック時通知先</summary>
        public event CloseButtonClickEvent CloseButtonClick;

        /// <summary>カスタム用メッセージID</summary>
        public Dictionary<int, object[]> CtrlMessageID
        {
            get { return (Dictionary<int, object[]>)this.GetValue(CtrlMessageIDProperty); }
            set { this.SetValue(CtrlMessageIDProperty, value); }
        }
        /// <summary>カスタム用依存ブロパティ</summary>
        public static readonly DependencyProperty CtrlMessageIDProperty =
            DependencyProperty.Register("CtrlMessageID", typeof(Dictionary<int, object[]>), typeof(FlyoutMessageCtrl),
            new PropertyMetadata(new Dictionary<int, object[]>(), new PropertyChangedCallback(ChangedCtrlMessage)));

        /// <summary>カスタム用コントロールID</summary>
        public int CtrlControlID
        {
            get { return (int)this.GetValue(CtrlControlIDProperty); }
            set { this.SetValue(CtrlControlIDProperty, value); }
        }
        /// <summary>カスタム用依存ブロパティ</summary>
        public static readonly DependencyProperty CtrlControlIDProperty =
            DependencyProperty.Register("CtrlControlID", typeof(int), typeof(FlyoutMessageCtrl),
            new PropertyMetadata(0, new PropertyChangedCallback(ChangedCtrlControl)));

        /// <summary>カスタム用チェックボックスID</summary>
        public int CtrlCheckBoxID
        {
            get { return (int)this.GetValue(CtrlCheckBoxIDProperty); }
            set { this.SetValue(CtrlCheckBoxIDProperty, value); }
        }
        /// <summary>カスタム用依存ブロパティ</summary>
        public static readonly DependencyProperty CtrlCheckBoxIDProperty =
            DependencyProperty.Register("CtrlCheckBoxID", typeof(int), typeof(FlyoutMessageCtrl),
            new PropertyMetadata(0, new PropertyChangedCallback(ChangedCtrlCheckBox)));
        /// <summary>メッセージ幅のオフセット値</summary>
        private int MSGWIDTH = 350;
        /// <summary>ボタン幅のオフセット値</summary>
        private int BUTTONSIZE = 30;

        /// <summary>メッセージの種類</summary>
        public int MessageKind;
        public int EventID;
        /// <summary>表示用のEventID。同じEvenntIDですべて表示できるわけではないので、別途設定を行う。</summary>
        public int DisplayEventID;
        /// <summary>
        /// True when the action button raised CloseButtonClick, false when the close button did;
        /// read it inside the CloseButtonClick handler.
        /// </summary>
        public bool ControlButtonFlg;
        /// <summary>
        /// Holds the check box state as of the last user click, so the owner can still read it
        /// after the flyout closes.
        /// </summary>
        public bool ControlCheckBoxFlg;
        public string LinkUrl;
        public int MaintenanceID;
        #region コンストラクタ
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public FlyoutMessageCtrl()
        {
            // Must run before the handlers are wired, because btnClose, btnControl and
            // checkControl are created by the XAML load.
            InitializeComponent();
            btnClose.Click += new RoutedEventHandler(this.CloseButton_Click);
            btnControl.Click += new RoutedEventHandler(this.ControlButton_Click);
            checkControl.Click += new RoutedEventHandler(this.ControlCheckBox_Click);
            ControlButtonFlg = false;
            MessageKind = -1;

            // Sizes scale with the width ratio: at a ratio of 1.25 the control is 437.5 wide and
            // the close icon is 37.5 square.
            this.Width = MSGWIDTH * AcWpfUtility.CalculationWidthScalingRatio();
            this.iconClose.Width = BUTTONSIZE * AcWpfUtility.CalculationWidthScalingRatio();
            this.iconClose.Height = BUTTONSIZE * AcWpfUtility.CalculationWidthScalingRatio();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FlyoutMessageCtrl(Visibility chkVisibility)
        {
            // Sets up the control the same way as the default constructor, and also sets the check
            // box row visibility.
            InitializeComponent();
            btnClose.Click += new RoutedEventHandler(this.CloseButton_Click);
            btnControl.Click += new RoutedEventHandler(this.ControlButton_Click);
            checkControl.Click += new RoutedEventHandler(this.ControlCheckBox_Click);
            ControlButtonFlg = false;
            MessageKind = -1;

            this.Width = MSGWIDTH * AcWpfUtility.CalculationWidthScalingRatio();
            this.iconClose.Width = BUTTONSIZE * AcWpfUtility.CalculationWidthScalingRatio();
            this.iconClose.Height = BUTTONSIZE * AcWpfUtility.CalculationWidthScalingRatio();

            // The default constructor leaves gridCheckBox at its XAML visibility; this overload
            // sets it from the caller.
            gridCheckBox.Visibility = chkVisibility;
        }
        #endregion

        #region イベント

        /// <summary>
        /// Closeボタンクリックイベント
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">RoutedEventArgs</param>
        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            // Cleared before raising the event so the subscriber sees a close rather than an
            // action.
            this.ControlButtonFlg = false;
            if (this.CloseButtonClick != null)
            {
                this.CloseButtonClick(this, e);
            }
        }

        /// <summary>
        /// Controlボタンクリックイベント
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">RoutedEventArgs</param>
        private void ControlButton_Click(object sender, RoutedEventArgs e)
        {
            // Set before raising the shared event; this flag is the only way the subscriber can
            // tell the action button from the close button.
            this.ControlButtonFlg = true;
            if (this.CloseButtonClick != null)
            {
                this.CloseButtonClick(this, e);
            }
        }

        /// <summary>チェックボックスクリックイベント</summary>
        private void ControlCheckBox_Click(object sender, RoutedEventArgs e)
        {
            // Copies the nullable IsChecked into the plain bool flag.
            this.ControlCheckBoxFlg = this.checkControl.IsChecked.Value ? true : false;
        }
        #endregion

        #region 依存プロパティ:良く使う共通メッセージ
        /// <summary> プロパティ変更イベント </summary>
        private static void ChangedCtrlMessage(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The callback is static, so the control instance comes from d.
            var field = d as FlyoutMessageCtrl;
            if (field == null)
            {
                return;
            }

            // Cleared first, so an empty dictionary leaves the message blank.
            field.lblMessage.Text = string.Empty;
            // WPF raises this callback only when a different dictionary is assigned. Changing the
            // same dictionary in place does not refresh the text.
            foreach (var commonMsg in field.CtrlMessageID)
            {
                // Only the first entry is used, because both branches below break. For example,
                // {101: ["abc"]} shows word 101 with "abc" in place of {0}.
                field.lblMessage.Text = SharedInstance.Wording.GetWord(commonMsg.Key);
                // パラメータが設定されている場合
                if (commonMsg.Value == null)
                {
                    break;
                }
                // The object[] is passed as the format arguments, so element i fills placeholder
                // {i}.
                field.lblMessage.Text = string.Format(field.lblMessage.Text, commonMsg.Value);
                break;
            }
        }
        #endregion

        #region 依存プロパティ:良く使う共通メッセージ
        /// <summary> プロパティ変更イベント </summary>
        private static void ChangedCtrlControl(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var field = d as FlyoutMessageCtrl;
            if (field == null)
            {
                return;
            }

            // ボタン押下が必要ない場合
            field.btnControl.Content = string.Empty;
            // An ID of -1 means no action button. The default is 0, so if the ID is never set this
            // callback does not run and the button keeps its XAML content.
            int nID = (int)e.NewValue;
            if (nID == -1)
            {
                // ボタン非表示
                field.btnControl.Visibility = Visibility.Hidden;
                // Hidden keeps the button's layout space, unlike Collapsed, and the content stays
                // empty.
                return;
            }

            // IDの確認
            if (!int.TryParse(e.NewValue.ToString(), out nID))
            {
                return;
            }
            // The button caption is the word stored under this ID.
            field.btnControl.Content = SharedInstance.Wording.GetWord(nID);
        }
        #endregion

        #region 依存プロパティ:良く使う共通メッセージ
        /// <summary> プロパティ変更イベント </summary>
        private static void ChangedCtrlCheckBox(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var field = d as FlyoutMessageCtrl;
            if (field == null)
            {
                return;
            }

            // ボタン押下が必要ない場合
            field.checkControl.Content = string.Empty;
            // Uses the same -1 convention as the action button, here to hide the check box.
            int nID = (int)e.NewValue;
            if (nID == -1)
            {
                // ボタン非表示
                field.checkControl.Visibility = Visibility.Hidden;
                return;
            }

            // IDの確認
            if (!int.TryParse(e.NewValue.ToString(), out nID))
            {
                return;
            }
            // The check box caption is the word stored under this ID.
            field.checkControl.Content = SharedInstance.Wording.GetWord(nID);
        }
        #endregion


        /// <summary> 言語切換えイベント </summary>
        public void UpdateWord()
        {
            // Repeats the callback's message logic in the newly selected language. The text is not
            // cleared first, so an empty dictionary keeps the current text.
            foreach (var commonMsg in this.CtrlMessageID)
            {
                this.lblMessage.Text = SharedInstance.Wording.GetWord(commonMsg.Key);
                // パラメータが設定されている場合
                if (commonMsg.Value == null)
                {
                    break;
                }
                this.lblMessage.Text = string.Format(this.lblMessage.Text, commonMsg.Value);
                break;
            }
            //ボタンはNONEのケースがあるので判定をいれる
            if (this.CtrlControlID != -1)
            {
                // Skipped for -1, so a hidden button keeps its empty caption.
                this.btnControl.Content = SharedInstance.Wording.GetWord(this.CtrlControlID);
            }

        }
    }
}
