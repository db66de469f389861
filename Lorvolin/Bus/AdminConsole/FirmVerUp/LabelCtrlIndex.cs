namespace Lorvolin.Bus.AdminConsole.FirmVerUp
{
    /// <summary>
    /// プログレスフォームの機器一覧の列番号 (見出しラベル)。
    /// アップデート時の見出しと同じ並び: IP アドレス, 機種名, MAC アドレス, バージョン, シリアル番号, エラー内容。
    /// </summary>
    public enum LabelCtrlIndex
    {
        IP_ADDRESS = 0,
        MODEL_NAME = 1,
        MAC_ADDRESS = 2,
        VERSION = 3,
        SERIAL_NO = 4,
        ERROR_DETAIL = 5
    }
}
