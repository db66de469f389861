using System;
using System.Runtime.Serialization;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// Error codes that the admin console tools throw with AdminConsoleException.
    /// </summary>
    public enum AdminConsoleExceptionType : int
    {
        /// <summary>
        /// An XML file could not be loaded.
        /// </summary>
        XmlLoadError = 5
    }

    /// <summary>
    /// Exception of the admin console tools. It carries an error code; only codes 3 and 6 carry
    /// text, any other code leaves ErrorText empty.
    /// </summary>
    [Serializable]
    public class AdminConsoleException : Exception
    {
        private int m_nErrorCode = 2;
        private String m_strErrorText = String.Empty;

        /// <summary>
        /// Error code.
        /// </summary>
        public Int32 ErrorCode
        {
            get { return this.m_nErrorCode; }
        }

        /// <summary>
        /// Error text of the code.
        /// </summary>
        public String ErrorText
        {
            get { return this.m_strErrorText; }
        }

        /// <summary>
        /// Initializes the exception with an error code.
        /// </summary>
        /// <param name="nErrCode">error code</param>
        public AdminConsoleException(Int32 nErrCode)
        {
            this.m_nErrorCode = nErrCode;

            switch (nErrCode)
            {
                case 3:
                    this.m_strErrorText = "Failed to load words file. Please check it.";
                    break;

                case 6:
                    this.m_strErrorText = "The 'SaveProperties' function is no inherited in the subclass of the CommonPageSetup class.";
                    break;

                default:
                    this.m_strErrorText = String.Empty;
                    break;
            }
        }

        /// <summary>
        /// Initializes the exception with a message.
        /// </summary>
        /// <param name="message">error message</param>
        public AdminConsoleException(string message) : base(message)
        {
        }

        /// <summary>
        /// Initializes the exception with a message and the exception that caused it.
        /// </summary>
        /// <param name="message">error message</param>
        /// <param name="err">inner exception</param>
        public AdminConsoleException(string message, Exception err) : base(message, err)
        {
        }

        /// <summary>
        /// Initializes the exception from serialized data.
        /// </summary>
        protected AdminConsoleException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
