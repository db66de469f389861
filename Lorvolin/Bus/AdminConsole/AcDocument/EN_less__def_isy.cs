/*
 * Defines two error-code enums, one for the kind of operation that failed and one for the detail
 * of the failure. Both set Ok to 19000 and number their errors upward from 19001, so the same
 * integer appears in both lists and only the enum type tells them apart.
 */
namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// エラー分類
    /// </summary>
    internal enum eErrClasses
    {
        Dummy = 0,
        Ok = 19000,
        ErrClsCreateInstance = Ok + 0x01,
        ErrGetOption = Ok + 0x02,
        ErrStringToValue = Ok + 0x03,
        ErrPropertyAttribute = Ok + 0x04,
        ErrConvertPropertyStringToValue = Ok + 0x05,
        ErrSetValue = Ok + 0x06,
        ErrRegistDevice = Ok + 0x07,
        ErrRegistedDeviceProperty = Ok + 0x08,
    };

    /// <summary>
    /// エラー詳細
    /// </summary>
    internal enum eErrDetails
    {
        Dummy = 0,
        Ok = 19000,
        ErrUnknown = Ok + 0x01,
        ErrNotReady = Ok + 0x02,
        ErrNotImplemented = Ok + 0x03,
        ErrNotSupport = Ok + 0x04,
        ErrNotSupportModel = Ok + 0x05,
        ErrNotSupportVer = Ok + 0x06,
        ErrStringNotMatchValue = Ok + 0x7,
        ErrNotSupportOption = Ok + 0x08,
        ErrNotSupportValue = Ok + 0x09,
        ErrBadParameter = Ok + 0x0A,
    }
}
