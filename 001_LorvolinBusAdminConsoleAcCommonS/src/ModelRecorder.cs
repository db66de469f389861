namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    /// <summary>
    /// Recorder model numbers. NV200 to NX100 are the numbers the recorder settings conversion
    /// takes (SelectPropForm); the MODEL_ and Page values name the older recorder tables.
    /// </summary>
    public enum ModelRecorder : int
    {
        NV200 = 0,
        ND400 = 1,
        NV300 = 4,
        NX400 = 6,
        NX200 = 7,
        NX300 = 8,
        NX100 = 9,
        MODEL_BASE20 = 10,
        MODEL_BOU20 = 11,
        MODEL_BOU40 = 12,
        MODEL_QXGAD = 13,
        RPage = 14,
        DPage = 15,
        TPage = 16,
        UPage = 17,
        NdPage = 18
    }
}
