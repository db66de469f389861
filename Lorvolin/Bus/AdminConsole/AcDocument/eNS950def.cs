/// <summary>
/// ScheduleParam復帰後の処理識別
/// </summary>
public enum eNS950def
{
    DEF950_OFF = 0,
    /// <summary>
    /// DEF950_PREID_MAX is 0x100 (256) and acts as the base for the schedule codes, which therefore
    /// run from 257 to 260.
    /// </summary>
    DEF950_PREID_MAX = 0x100,
    DEF950_SCHEDULE_ALM = DEF950_PREID_MAX + 0x01,
    DEF950_SCHEDULE_VMD = DEF950_PREID_MAX + 0x02,
    DEF950_SCHEDULE_PIC_OPEN = DEF950_PREID_MAX + 0x03,
    DEF950_SCHEDULE_POSI_REFLESH = DEF950_PREID_MAX + 0x04,
}
