using System;

namespace Lorvolin.Bus.AdminConsole.FirmVerUp
{
    /// <summary>
    /// 結果ログファイルの名前を作る
    /// </summary>
    public static class AppLogFileCtrl
    {
        /// <summary>
        /// キーワードと開始日時からログファイル名を作る (例: App_Logfile_20240105_093000.log)
        /// </summary>
        /// <param name="keyword">ファイル名の先頭</param>
        /// <param name="dtStart">処理の開始日時</param>
        /// <returns>ファイル名</returns>
        public static string CreateLogFileName(string keyword, DateTime dtStart)
        {
            return keyword + "_" + dtStart.ToString("yyyyMMdd_HHmmss") + ".log";
        }
    }
}
