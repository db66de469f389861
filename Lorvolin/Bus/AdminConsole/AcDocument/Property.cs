/*
 * Defines numeric word IDs used as property values: a not-supported marker, MPEG frame rates, VMD
 * area sensitivities and user levels. The frame rate and sensitivity enums are internal to the
 * assembly; the other two are public.
 */
namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    using System.Security.Cryptography;
    using System.Windows.Forms;

    // #################################################################
    #region プロパティID
    /// <summary>
    /// 文字列ID
    /// </summary>
    public enum WordPropertyValue
    {
        NotSupport = 10000003,
    }
    #endregion

    // #################################################################
    #region プロパティ値ID(文字列)

    // 式による列挙型
    internal enum WordIdMpegFrameRateTypes
    {
        /// <summary>
        /// Each rate is 12141000 plus an offset that grows with the rate, from Rate1fps at 12141001
        /// to Rate30fps at 12141008, so numeric order matches rate order.
        /// </summary>
        Rate30fps               = 12141000 + 8,
        Rate20fps               = 12141000 + 7,
        Rate15fps               = 12141000 + 6,
        Rate10fps               = 12141000 + 5,
        Rate7dot5fps            = 12141000 + 4,
        Rate5fps                = 12141000 + 3,
        Rate3fps                = 12141000 + 2,
        Rate1fps                = 12141000 + 1,
    }

    internal enum WordVmdAreaDetectSensitive
    {
        /// <summary>
        /// Values fall as the names go from Low to Max: SensitiveLow is 14028026 and SensitiveMax
        /// is 14028021.
        /// </summary>
        SensitiveLow        = 14028026,
        SensitiveMiddle     = 14028025,
        SensitiveHigh       = 14028024,
        Sensitive2          = 14028023,
        Sensitive1          = 14028022,
        SensitiveMax        = 14028021,
    }
    #endregion

    // #################################################################
    #region ユーザ情報
    /// <summary>
    /// ユーザーレベル
    /// </summary>
    public enum WordUserLevel
    {
        /// <summary>
        /// LevelAdmin holds the smallest value, 11230022, and Level4 the largest, 11230026.
        /// </summary>
        Level4                  = 11230026,
        Level3                  = 11230025,
        Level2                  = 11230024,
        Level1                  = 11230023,
        LevelAdmin              = 11230022,
    }
    #endregion
}
