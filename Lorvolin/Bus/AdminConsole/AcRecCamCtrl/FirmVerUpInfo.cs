namespace Lorvolin.Bus.AdminConsole.AcRecCamCtrl
{
    /// <summary>
    /// ファームウェアフォルダで見つけたアップデートファイル 1 件の情報。
    /// FirmVerUp の一括モードでは機種ごとの最新ファイルを ArrayList に並べて DeviceCtrl.UpdateFirmware に渡す。
    /// </summary>
    public class FirmVerUpInfo
    {
        /// <summary>ファイルのフルパス</summary>
        public string m_fullPath = string.Empty;

        /// <summary>ファイル名</summary>
        public string m_fileName = string.Empty;

        /// <summary>ファイルのバージョン (例 "1.20")。分からなければ空</summary>
        public string m_Version = string.Empty;

        /// <summary>同名・同バージョンの中で新しい方を選んだときの更新日時</summary>
        public string m_update = string.Empty;
    }
}
