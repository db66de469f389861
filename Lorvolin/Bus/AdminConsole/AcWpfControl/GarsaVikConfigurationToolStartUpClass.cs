using System;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// カメラ一覧クラス
    /// </summary>
    [System.Serializable]
    public class GarsaVikConfigurationToolStartUpClass
    {
        /// <summary>
        /// No
        /// </summary>
        public string No { get; set; }

        /// <summary>
        /// IPアドレス
        /// </summary>
        public string IpAddress { get; set; }

        /// <summary>
        /// 機種名
        /// </summary>
        public string Model { get; set; }

        /// <summary>
        /// MACアドレス
        /// </summary>
        public string MacAddress { get; set; }

        /// <summary>
        /// カメラ名
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// ファーム
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// ユーザ名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// パスワード
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// イメージ
        /// </summary>
        public string Image { get; set; }

        /// <summary>
        /// オプション情報
        /// </summary>
        public OptionDataClass OptionDataClass { get; set; }

        /// <summary>
        /// 暗号化状態
        /// </summary>
        public int EncryptState { get; set; }

        /// <summary>
        /// Httpポート番号
        /// </summary>
        public int HttpPort { get; set; }

        /// <summary>
        /// Http/Https
        /// </summary>
        public bool HttpsState { get; set; }

        /// <summary>
        /// フォント名
        /// </summary>
        public string FontName { get; set; }

        /// <summary>
        /// フォントサイズ
        /// </summary>
        public float FontSize { get; set; }

        /// <summary>
        /// エラーメッセージ
        /// </summary>
        public string ErrorMessage { get; set; }
    }
}
