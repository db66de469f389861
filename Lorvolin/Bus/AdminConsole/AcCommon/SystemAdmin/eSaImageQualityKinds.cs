namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    /// <summary>
    /// The MJPEG levels occupy 0 to 9, ten values, and the MPEG4 levels occupy 10 to 12, three
    /// values, matching the two counts. An MPEG4 index within its group is the value minus 10.
    /// </summary>
    public enum eSaImageQualityKinds : int
    {
        /// <summary>
        /// MPEG4の定義数
        /// </summary>
        NO_OF_IMG_QUALITY_MPEG4_KINDS = 3,
        /// <summary>
        /// MJPEGの定義数
        /// </summary>
        NO_OF_IMG_QUALITY_MJPEG_KINDS = 10,

        IMGQ_MPEG4_PRIORITY_QUALITY = 12,   // Priority Quality
        IMGQ_MPEG4_PRIORITY_NORMAL = 11,    // Priority Normal
        IMGQ_MPEG4_PRIORITY_MOTION = 10,    // Priority Motion

        IMGQ_MJPEG_LOW_QUALITY = 9, // Low Quality
        IMGQ_MJPEG_QUALITY_8 = 8,   // Quality-8 
        IMGQ_MJPEG_QUALITY_7 = 7,   // Quality-7 
        IMGQ_MJPEG_QUALITY_6 = 6,   // Quality-6 
        IMGQ_MJPEG_NORMAL_QUALITY = 5,  // Normal Quality
        IMGQ_MJPEG_QUALITY_4 = 4,   // Quality-4 
        IMGQ_MJPEG_QUALITY_3 = 3,   // Quality-3 
        IMGQ_MJPEG_QUALITY_2 = 2,   // Quality-2 
        IMGQ_MJPEG_HIGH_QUALITY = 1,// High Quality
        /// <summary>
        /// A smaller value means higher quality, so 0 is the best MJPEG level.
        /// </summary>
        IMGQ_MJPEG_TOP_QUALITY = 0, // Top Quality
    }
}
