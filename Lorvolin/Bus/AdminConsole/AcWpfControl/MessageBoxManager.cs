/*
 * Collects message-box settings on the caller's side and hands them to a MessageBoxView's view
 * model. A caller creates the manager, sets the texts, buttons, image and owner, then calls
 * OpenMessageBox. That call copies each setting into the view model, picks the title colour from
 * ThemeType and finds an owner window if none was given. It then opens the window with or without
 * locking its parent and returns the view model's DialogResult.
 */
using System;
using System.Linq;
using MaterialDesignThemes.Wpf;
using System.Windows;
using System.Windows.Media;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// メッセージボックス制御クラス
    /// </summary>
    public class MessageBoxManager
    {
        /// <summary>
        /// ボタン表示
        /// </summary>
        public MessageBoxButton MsgBoxButton { get; set; }

        /// <summary>
        /// 画像表示（触らないで）
        /// </summary>
        public MessageBoxImage MsgBoxImage { get; set; }

        /// <summary>
        /// タイトルテキスト
        /// </summary>
        public string WindowTitle { get; set; }

        /// <summary>
        /// 本文テキスト
        /// </summary>
        public string TextMessage { get; set; }

        /// <summary>
        /// スクロール付本文テキスト
        /// </summary>
        public string ScrollTextMessage { get; set; }

        /// <summary>
        /// テーマ
        /// </summary>
        public IBaseTheme ThemeType { get; set; }

        /// <summary>
        /// オーナーとなるメインウィンドウクラス
        /// </summary>
        public System.Windows.Window OwnerWin { get; set; }

        /// <summary>
        /// 親ウィンドウをロックするか
        /// </summary>
        public bool IsLockParentWin { get; set; } = true;

        /// <summary>
        /// カスタムボタン１テキスト
        /// </summary>
        public string CustomMultiBtn1 { get; set; }

        /// <summary>
        /// カスタムボタン２テキスト
        /// </summary>
        public string CustomMultiBtn2 { get; set; }

        /// <summary>
        /// カスタムボタン３テキスト
        /// </summary>
        public string CustomMultiBtn3 { get; set; }

        /// <summary>
        /// メッセージボックスウィンドウの制御用フラグ
        /// </summary>
        public string MsgWindowFlag { get; set; } = "";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MessageBoxManager()
        {
            // Restores the same defaults the property initialisers give: an OK-only box with no
            // image, empty texts, the light theme, no owner and a locked parent.
            MsgBoxButton = MessageBoxButton.OK;
            MsgBoxImage = MessageBoxImage.None;
            WindowTitle = String.Empty;
            TextMessage = String.Empty;
            ScrollTextMessage = String.Empty;
            ThemeType = Theme.Light;
            OwnerWin = null;
            CustomMultiBtn1 = String.Empty;
            CustomMultiBtn2 = String.Empty;
            CustomMultiBtn3 = String.Empty;
            IsLockParentWin = true;
            MsgWindowFlag = "";
        }

        /// <summary>
        /// メッセージボックスオープン
        /// </summary>
        /// <returns>戻り値</returns>
        public MessageBoxResult OpenMessageBox()
        {
            var viewModel = new MessageBoxView();
            // The view's DataContext must already be a MessageBoxViewModel once the view is
            // constructed; the cast throws otherwise.
            var dataContext = (MessageBoxViewModel)viewModel.DataContext;

            dataContext.WindowTitle = WindowTitle;
            dataContext.TextMessage = TextMessage;
            dataContext.ScrollTextMessage = ScrollTextMessage;
            dataContext.CustomMultiBtn1 = CustomMultiBtn1;
            dataContext.CustomMultiBtn2 = CustomMultiBtn2;
            dataContext.CustomMultiBtn3 = CustomMultiBtn3;
            dataContext.MsgBoxButton = MsgBoxButton;
            dataContext.MsgBoxImage = MsgBoxImage;
            dataContext.MsgWindowFlag = MsgWindowFlag;

            // ダークテーマの場合はタイトルの文字色を黒に変更
            if (ThemeType == Theme.Dark)
            {
                dataContext.TitleForeGround = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#000000"));
            }
            else
            {
                // Any theme other than Theme.Dark, including a custom IBaseTheme, gets white title
                // text, because the test above compares references with Theme.Dark.
                dataContext.TitleForeGround = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFFFF"));
            }

            // オーナーとなる親ウィンドウ指定なしの場合
            if (OwnerWin == null)
            {
                // 最新のアクティブになっているウィンドウを取得
                OwnerWin = Application.Current.Windows.OfType<Window>().SingleOrDefault(w => w.IsActive);
            }

            // SingleOrDefault returns null when none of the application's windows is active, for
            // example while it is in the background, and the box then opens without an owner. The
            // window found is stored back in OwnerWin, so later calls on this manager reuse it.
            if (IsLockParentWin == false)
            {
                dataContext.OpenWindowNoLockParent(OwnerWin);
            }
            else
            {
                dataContext.OpenWindow(OwnerWin);
            }
            // Read as soon as the open call returns; whatever the view model holds at that moment
            // becomes the result.
            return dataContext.DialogResult;
        }



    }
}
