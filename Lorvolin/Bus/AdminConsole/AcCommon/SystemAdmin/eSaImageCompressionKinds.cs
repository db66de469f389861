namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    /// <summary>
    /// IMGC_UNKNOWN is -1, so adding 1 to a value gives a 0-based index across all 8 members, from
    /// UNKNOWN at 0 to DIS_JPEG at 7.
    /// </summary>
    public enum eSaImageCompressionKinds : int
    {
        IMGC_DIS_JPEG = 6,              // PrimarySub=None PrimaryFixIfr=None PrimaryJpg=True
        IMGC_H264_2 = 5,                // PrimarySub=H.264 PrimaryFixIfr=True
        IMGC_H264_1 = 4,                // PrimarySub=H.264 PrimaryFixIfr=False
        IMGC_MPEG4_2 = 3,               // PrimarySub=MPEG-4 Near=True
        IMGC_MPEG4_1 = 2,               // PrimarySub=MPEG-4 Far=False
        IMGC_MPEG4 = 1,                 // PrimarySub=MPEG-4
        IMGC_MJPEG = 0,                 // PrimarySub=MJPEG 

        // 特殊（先頭は-1なので、０を足して利用する。例eSaImageCompressionKinds.IMGC_UNKNOWN+1）
        IMGC_UNKNOWN = -1,

        /// <summary>
        /// NoOfKinds counts only the 0 to 6 values and excludes IMGC_UNKNOWN.
        /// </summary>
        NoOfKinds = 7                   // 定義数
    }
}
