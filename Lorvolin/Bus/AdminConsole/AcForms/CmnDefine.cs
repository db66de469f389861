namespace Lorvolin.Bus.AdminConsole.AcForms
{
    /// <summary>
    /// 共通フォームの定義.
    /// Several names stand for one value, because the tools were written against different
    /// generations of these enums.
    /// </summary>
    public static class CmnDefine
    {
        /// <summary>
        /// プログレスフォームの表示スタイル.
        /// CmnMainForm.ShowProgressForm builds ProgressForm for CANCELABLE and Extra4,
        /// ProgressFormSuspend for Extra5 and ProgressFormExt (with the device list) for the others.
        /// </summary>
        public enum ProgressFormStyle
        {
            /// <summary>機器リスト付き（シリアル番号の列なし）</summary>
            Normal = 0,
            /// <summary>プログレスバーのみ</summary>
            CANCELABLE,
            /// <summary>機器リスト付き（IPアドレス、機種、エラー内容の列のみ）</summary>
            Extra1,
            /// <summary>機器リスト付き（バージョンアップ前のバージョンを表示）</summary>
            Extra2,
            /// <summary>プログレスバーなし</summary>
            Extra4 = 5,
            /// <summary>プログレスバーなし、中断ボタン付き</summary>
            Extra5,

            /// <summary>バージョン確認（機器リスト付き）</summary>
            Simple = Normal,
            /// <summary>バージョンアップ（機器リスト付き、前のバージョン）</summary>
            ModelessProgressBarStyle = Extra2,
            /// <summary>機器検索（プログレスバーのみ）</summary>
            FORM_STYLE_NOT_CANCEL = CANCELABLE,
            /// <summary>ファイル読込（プログレスバーのみ）</summary>
            MultiBar = CANCELABLE,
            /// <summary>機器探索（ボタン、プログレスバーなし）</summary>
            NoButtonNoIndicate = Extra4,
        }

        /// <summary>
        /// プログレスフォームのコントロール種別.
        /// </summary>
        public enum eControls
        {
            /// <summary>閉じるボタン</summary>
            Close = 0,
            /// <summary>開始日時ラベル</summary>
            DateTimeStart,
            /// <summary>終了日時ラベル</summary>
            DateTimeFinish,
            /// <summary>機器リスト（列番号で列見出しを指定）</summary>
            DeviceList,

            closeButton = Close,
            Button = Close,
            statusMsgText = DateTimeStart,
            StartTime = DateTimeStart,
            statusMsg2Text = DateTimeFinish,
            FinishTime = DateTimeFinish,
            msgText = DeviceList,
            Label = DeviceList,
        }

        /// <summary>
        /// エラー情報表示フォームの表示スタイル. CmnErrInfoForm lists the device and the error
        /// text of each error in both styles.
        /// </summary>
        public enum ErrorInformationFormStyle
        {
            Extra1 = 0,
            ShowDetail,
        }
    }
}
