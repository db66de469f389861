using System;
using System.IO;
using System.Text;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// Writes the action log of a tool, one time-stamped line per call, while logging is enabled.
    /// </summary>
    public class AppLogCtrl
    {
        private readonly object m_lock = new object();
        private string m_strLogFileName;
        private bool m_bEnableLogging;

        /// <summary>
        /// Initializes the log.
        /// </summary>
        /// <param name="logFileName">path of the log file</param>
        /// <param name="enableLogging">true to write from the start</param>
        public AppLogCtrl(string logFileName, bool enableLogging)
        {
            m_strLogFileName = logFileName;
            m_bEnableLogging = enableLogging;
        }

        /// <summary>
        /// Path of the log file.
        /// </summary>
        public string LogFileName
        {
            get { return m_strLogFileName; }
        }

        /// <summary>
        /// Whether Write writes.
        /// </summary>
        public bool EnableLogging
        {
            get { return m_bEnableLogging; }
            set { m_bEnableLogging = value; }
        }

        /// <summary>
        /// Appends one line to the log file. A file that cannot be written is passed over.
        /// </summary>
        /// <param name="message">text of the line</param>
        public void Write(string message)
        {
            if (!m_bEnableLogging)
            {
                return;
            }
            lock (m_lock)
            {
                try
                {
                    File.AppendAllText(m_strLogFileName,
                        DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff") + " " + message + Environment.NewLine);
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
        }
    }
}
