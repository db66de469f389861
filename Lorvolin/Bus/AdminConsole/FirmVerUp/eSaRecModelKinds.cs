namespace Lorvolin.Bus.AdminConsole.FirmVerUp
{
    /// <summary>
    /// OS ファイルを書き込むレコーダの機種番号
    /// </summary>
    public enum eSaRecModelKinds
    {
        HDD = 1
    }

    /// <summary>
    /// 拡張ユニットの機種番号
    /// </summary>
    public enum eSaUxModelKinds
    {
        UX_A = 4
    }
}
