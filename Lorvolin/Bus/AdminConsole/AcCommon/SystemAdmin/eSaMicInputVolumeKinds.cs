namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    /// <summary>
    /// Values 0 to 2 are microphone levels and 3 to 5 are line levels. Within each group, a higher
    /// value means a lower level.
    /// </summary>
    public enum eSaMicInputVolumeKinds : int
    {
        MIV_LINE_LOW = 5,   // ﾗｲﾝ 低
        MIV_LINE_MIDDLE = 4,// ﾗｲﾝ 中
        MIV_LINE_HIGH = 3,  // ﾗｲﾝ 高
        MIV_LOW = 2,        // 低
        MIV_MIDDLE = 1,     // 中
        MIV_HIGH = 0,       // 高
        NoOfKinds = 6,
    }
}
