using System;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.LogDownload
{
    #region 独自エラー情報Form

    /// <summary>
    /// 独自エラー情報Formの取得機能を提供します。
    /// </summary>
    /// <remarks>
    /// <para>
    /// 独自エラー情報Formの取得機能の基幹となる定義を提供します。
    /// 本クラスが提供するメソッド群は、各アプリケーションに依存する機能を取得するものであり、アプリケーションによって実装が異なるため、
    /// 継承を前提とした宣言となっています。
    /// 従って各アプリケーションのデータ定義をこのクラスから継承することで、汎用的な取得作業が可能となります。
    /// </para>
    /// </remarks>
    public class ErrInfoForm : CmnErrInfoForm
    {
        // CmnErrInfoFormは、継承元がForm。
        // 本FormはアプリケーションごとのFormであり、共通処理ではないことから、アプリケーションフォルダ下に設置となった。
        #region Private

        #endregion

        #region Constructor

        /// <summary>
        /// フォーム情報取得用のコンストラクタです。
        /// </summary>
        /// <param name="errInfo">エラー情報</param>
        /// <param name="style">表示スタイルを指定します。</param>
        /// <param name="ownerForm">オーナーウィンドウのフォーム</param>
        public ErrInfoForm(ErrorInfoCtrl errInfo, CmnDefine.ErrorInformationFormStyle style, Form ownerForm) : base(errInfo, style, ownerForm)
        {
            // オーナーを設定
            this.Owner = ownerForm;
        }

        /// <summary>
        /// 情報取得用のコンストラクタです。
        /// </summary>
        /// <param name="errInfo">エラー情報</param>
        /// <param name="style">表示スタイルを指定します。</param>
        public ErrInfoForm(ErrorInfoCtrl errInfo, CmnDefine.ErrorInformationFormStyle style)
            : base(errInfo, style)
        {
            // アイコンを「リソースフォルダ\アプリケーション.ico」に変更する
            this.Icon = global::LogDownload.Properties.Resources.Main;
        }

        /// <summary>
        /// 情報取得用のコンストラクタです。
        /// </summary>
        public ErrInfoForm()
        {
            // アイコンを「リソースフォルダ\アプリケーション.ico」に変更する
            this.Icon = global::LogDownload.Properties.Resources.Main;
        }

        #endregion

        #region Publics

        #region eTaskTypes 列挙体

        /// <summary>
        /// タスク種別
        /// </summary>
        public enum eTaskTypes
        {
            /// <summary>
            /// アイドリング状態
            /// </summary>
            IDLE = -1,
            /// <summary>
            /// アップロード
            /// </summary>
            UPLOAD = 0,
            /// <summary>
            /// ダウンロード
            /// </summary>
            DOWNLOAD,
            /// <summary>
            /// ログダウンロード
            /// </summary>
            DownloadLog,
            /// <summary>
            /// IP変更
            /// </summary>
            CHANGE_IP,
            /// <summary>
            /// ハードウェア情報取得
            /// </summary>
            DOWNLOAD_HARDWARE_INFO,
            /// <summary>
            /// SDフォーマットタスク
            /// </summary>
            FORMAT_SD,
            /// <summary>
            /// ファームウェアアップグレードタスク
            /// </summary>
            UpgradeFirmware,
            /// <summary>
            /// IP変更
            /// </summary>
            CHANGE_EASY_IP
        }

        #endregion

        #endregion

        #region 派生クラス実装

        /// <summary>
        /// エラーテキストを取得します。
        /// </summary>
        /// <param name="nTaskCode">タスクコード</param>
        /// <param name="nErrCode">エラーコード</param>
        /// <returns>エラーテキスト</returns>
        public override string GetErrorText(int nTaskCode, int nErrCode)
        {
            // 作業内容に合わせ、エラーコードに対するメッセージを適切にオーバーライドして返す
            // nTaskCodeがどのタスクからのエラーであるかを意味している。つまり、どの作業からのエラーかが分かる。
            switch (nTaskCode)
            {
                // Only log download failures get the worded connection message; every other task
                // code, including IDLE and values outside the enum, falls through to the bare
                // code.
                case (int)eTaskTypes.DownloadLog:
                    // The word is used as a string.Format pattern with nErrCode as argument 0, so
                    // the wording needs a {0} slot for the code to appear; a stray brace in the
                    // wording makes Format throw.
                    return (string.Format(SharedInstance.Wording.GetWord((int)eWordIDs.msgErrConnectionWithCode), nErrCode));
            }
            // For a task other than log download the text is just the decimal code, for example 12
            // gives "12".
            return Convert.ToString(nErrCode);
        }

        #endregion

        #region ワードID

        /// <summary>
        /// 語句IDの首位
        /// </summary>
        private enum eWordIDs
        {
            /// <summary>
            /// ダミー
            /// <remarks>IDの先頭を明確にするためのダミー語句ID</remarks>
            /// </summary>
            Dummy = 0,

            /// <summary>
            /// 機器と接続エラーが発生しました。\nエラーCode(%s)
            /// </summary>
            msgErrConnectionWithCode = 140000106,
        }
        #endregion
    }

    #endregion
}
