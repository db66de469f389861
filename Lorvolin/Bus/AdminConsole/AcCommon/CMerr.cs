namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// Return codes of the common functions (network card information).
    /// </summary>
    public enum CMerr : int
    {
        /// <summary>正常終了</summary>
        SUCCEEDED = 200,
        /// <summary>ネットワーク情報取得失敗</summary>
        GETNETWORKINFO_FAILED = 2018,
        /// <summary>ネットワークカードなし</summary>
        GETNETWORKINFO_NO_INTERFACE = 2019,
    }
}
