namespace Lorvolin.Bus.AdminConsole.FirmVerUp
{
    /// <summary>
    /// プログレスフォームの機器一覧の列番号 (見出しラベル)。
    /// アップデート時の見出しと同じ並び: IP アドレス, 機種名, MAC アドレス, バージョン, シリアル番号, エラー内容。
    /// </summary>
    public enum LabelCtrlIndex
    {
        DATE_FINISH = 0,
        START_TIME = 1,
        FINISH_TIME = 2,
        DEVICE_COUNT = 3,
        SUCCEDED_COUNT = 4,
        FAILED_COUNT = 5
    }
}
