using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// SecureString helpers.
    /// </summary>
    public static class SecureStringEx
    {
        /// <summary>
        /// Returns the plain text held by a SecureString.
        /// </summary>
        /// <param name="value">secure string</param>
        /// <returns>plain text</returns>
        public static string ConvertToString(SecureString value)
        {
            IntPtr bstr = Marshal.SecureStringToBSTR(value);
            try
            {
                return Marshal.PtrToStringBSTR(bstr);
            }
            finally
            {
                // The unmanaged copy is wiped before it is freed.
                Marshal.ZeroFreeBSTR(bstr);
            }
        }
    }
}
