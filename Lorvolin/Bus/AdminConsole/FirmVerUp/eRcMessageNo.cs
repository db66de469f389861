namespace Lorvolin.Bus.AdminConsole.FirmVerUp
{
    /// <summary>
    /// メッセージ番号 (単語帳の ID)。下 7 桁が同じ単語 ID を指す。
    /// </summary>
    public static class eRcMessageNo
    {
        /// <summary>ファイル形式が違います</summary>
        public const int Mg0000006 = 140000006;
        /// <summary>ファイル選択のフィルタ (すべてのファイル)</summary>
        public const int Mg0100306 = 170100306;
        /// <summary>機器検索中 (タイトル)</summary>
        public const int Mg0200011 = 170200011;
        /// <summary>ND400 探索中</summary>
        public const int Mg0200103 = 170200103;
        /// <summary>エラー (タイトル)</summary>
        public const int Mg0212002 = 110212002;
        /// <summary>設定の保存に失敗しました</summary>
        public const int Mg0212005 = 110212005;
    }
}
