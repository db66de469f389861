namespace Lorvolin.Bus.AdminConsole.FirmVerUp
{
    /// <summary>
    /// 機器一覧 (lstVwDevices) の列番号
    /// </summary>
    public enum eListViewIndex
    {
        /// <summary>更新前のバージョン (ファイル名の列に表示する)</summary>
        OldVersion = 9,
        /// <summary>結果</summary>
        ResultMessage = 10
    }
}
