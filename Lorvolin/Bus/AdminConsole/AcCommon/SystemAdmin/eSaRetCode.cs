namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    /// <summary>
    /// Result codes of the recorder string tables (RecString.GetString). Only SA_SUCCESS has a known
    /// number: callers test the result against 0. The other numbers stand in no file; C# numbers
    /// them, and they need only differ from each other and from SA_SUCCESS.
    /// </summary>
    public enum eSaRetCode : int
    {
        SA_SUCCESS = 0,                 // 成功
        SA_OTHER_ERROR,                 // 機種・オプション未対応
        SA_PARAM_ERROR,                 // 値未対応
        SA_FILE_ERROR,                  // Wordingファイル取り込み失敗
    }
}
