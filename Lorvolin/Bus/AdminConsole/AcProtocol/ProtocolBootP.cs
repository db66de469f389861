using System;

namespace Lorvolin.Bus.AdminConsole.AcProtocol
{
    /// <summary>
    /// BOOTP 方式の機器検索で使う定義 (コールバックの型)。
    /// </summary>
    public class ProtocolBootP
    {
        /// <summary>
        /// 検索終了時のコールバック
        /// </summary>
        /// <param name="nRet">検索結果 (200:正常)</param>
        /// <param name="pResult">検出機器 (Hashtable: MAC アドレス文字列 → BootpInfoDevice)</param>
        /// <param name="pCallbackParm">呼び出し元が渡した値</param>
        public delegate void DelegateCallbackDetectDevice(int nRet, object pResult, object pCallbackParm);

        /// <summary>
        /// 検索中の進捗コールバック
        /// </summary>
        /// <param name="nPercent">前回からの進捗 (全体で 10000)</param>
        public delegate void DelegateCallbackDetectDeviceProgress(int nPercent);
    }
}
