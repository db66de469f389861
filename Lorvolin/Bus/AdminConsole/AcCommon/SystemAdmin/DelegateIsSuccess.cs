namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    /// <summary>
    /// Tells whether a result code means success.
    /// </summary>
    /// <param name="result">result code</param>
    /// <returns>true when the result is a success</returns>
    public delegate bool DelegateIsSuccess(int result);
}
