namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    /// <summary>
    /// Recorder model numbers, as the devices report them and the recorder property classes pass
    /// to their base (SADeviceProperty.CreateInstance). Number 1 is the ND300A and 22 a model
    /// FirmVerUp names; the MODEL_ values key the option texts of RecString, the Page values the
    /// HD316 family.
    /// </summary>
    public enum ModelRecorder : int
    {
        ND300 = 0,
        ND200 = 2,
        ND400 = 3,
        HD300 = 4,
        RPage = 5,
        DPage = 6,
        TPage = 7,
        UPage = 8,
        NdPage = 9,
        HD600 = 10,
        HD700 = 11,
        NV200 = 12,
        NV300 = 13,
        NX400 = 14,
        NX200 = 15,
        NX300 = 16,
        NX100 = 17,
        MODEL_BASE20 = 18,
        MODEL_BOU20 = 19,
        MODEL_BOU40 = 20,
        MODEL_QXGAD = 21
    }
}
