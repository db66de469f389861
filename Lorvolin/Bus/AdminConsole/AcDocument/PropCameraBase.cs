/*
 * Holds camera-side constants: size limits in eCamMax and one wait value, SLEEP_TIME, which
 * evaluates to 300000 (1000 × 60 × 5).
 */
namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// カメラ値保持用最大値
    /// </summary>
    public enum eCamMax
    {
        Dummy = 0,
        CAMINFMAX = 100,
        FILE_MAX = 512,
        PASS_MAX = 32,
        USER_MAX = 32,
        CAMVERSION_SIZE = 50,
        CAMTYPE_SIZE = 50,
    }

    /// <summary>
    /// 待ち時間
    /// </summary>
    public enum eCamTime
    {
        Dummy = 0,
        SLEEP_TIME = 1000 * 60 * 5,
    }
}
