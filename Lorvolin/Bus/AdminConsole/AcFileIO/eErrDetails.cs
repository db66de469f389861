namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// ファイル入出力の戻り値クラス。ReturnValue の ModuleTypes.eFileIO の範囲 (3000-3999)。
    /// </summary>
    public enum eErrClasses
    {
        Ok = 3000,
        ErrLoad = Ok + 1,
        ErrSave = Ok + 2,
        ErrVersionUpFile = Ok + 3,
    }

    /// <summary>
    /// ファイル入出力の戻り値詳細 (3000-3999)
    /// </summary>
    public enum eErrDetails
    {
        eOk = 3000,
        /// <summary>引数が不正</summary>
        eInvalidParameter = eOk + 1,
        /// <summary>パスが空、または ASCII 以外の文字を含む</summary>
        eInvalidFilePath = eOk + 2,
        /// <summary>拡張子が .img / .tgz でない</summary>
        eInvalidExtention = eOk + 3,
        /// <summary>ファイルを開けない</summary>
        eFileOpenFailed = eOk + 4,
        /// <summary>ファイルに書き込めない</summary>
        eFileWriteFailed = eOk + 5,
        /// <summary>内容の書式が不正</summary>
        eInvalidFormat = eOk + 6,
        /// <summary>暗号化ファイルを復号できない</summary>
        eDecryptFailed = eOk + 7,
        /// <summary>ファイル名の機種コードが未知 (OS / 拡張ユニットのファイルでは許される)</summary>
        eUnsupportModelCode = eOk + 15,
        /// <summary>バージョンが見つからない</summary>
        eVersionNotFound = eOk + 16,
        /// <summary>機種が拡張ユニットのバージョンアップに対応しない</summary>
        eVerupExtUnitNotSupport = eOk + 35,
    }
}
