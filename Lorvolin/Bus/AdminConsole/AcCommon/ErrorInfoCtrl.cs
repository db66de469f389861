using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// Collects the errors of a job, one entry per device, for the error information dialog.
    /// </summary>
    public class ErrorInfoCtrl
    {
        private readonly List<string[]> m_listErrors = new List<string[]>();

        /// <summary>
        /// Adds one error.
        /// </summary>
        /// <param name="target">device the error belongs to (IP address)</param>
        /// <param name="message">error text</param>
        public void Add(string target, string message)
        {
            lock (m_listErrors)
            {
                m_listErrors.Add(new string[] { target, message });
            }
        }

        /// <summary>
        /// Removes all errors.
        /// </summary>
        public void Clear()
        {
            lock (m_listErrors)
            {
                m_listErrors.Clear();
            }
        }

        /// <summary>
        /// Number of errors.
        /// </summary>
        public int GetCount()
        {
            lock (m_listErrors)
            {
                return m_listErrors.Count;
            }
        }

        /// <summary>
        /// Device of the error at index.
        /// </summary>
        public string GetTarget(int index)
        {
            lock (m_listErrors)
            {
                return m_listErrors[index][0];
            }
        }

        /// <summary>
        /// Text of the error at index.
        /// </summary>
        public string GetMessage(int index)
        {
            lock (m_listErrors)
            {
                return m_listErrors[index][1];
            }
        }
    }
}
