namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    /// <summary>
    /// QVGA through Disable occupy 0 to 5, so NoOfKinds, 6, can size a lookup indexed by this enum.
    /// </summary>
    public enum eSaImageCaptureSizeKinds : int
    {
        /// <summary>
        /// Disable(全解像度)
        /// </summary>
        IMGCS_Disable = 5,
        /// <summary>
        /// 192×144
        /// </summary>
        IMGCS_192x144 = 4,
        /// <summary>
        /// 2048×1536
        /// </summary>
        IMGCS_2048x1536 = 3,
        /// <summary>
        /// 1280×960
        /// </summary>
        IMGCS_1280x960 = 2,
        /// <summary>
        /// 640×480(VGA=SXGA/4)
        /// </summary>
        IMGCS_VGA = 1,
        /// <summary>
        /// 320×240(QVGA)
        /// </summary>
        IMGCS_QVGA = 0,
        NoOfKinds = 6
    }
}
