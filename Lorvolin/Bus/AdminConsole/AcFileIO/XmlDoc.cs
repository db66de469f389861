using System;
using System.Globalization;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// Settings file (AdminConsoleConfig.xml) as the tools read it: element texts and numbers by
    /// a path below the root, e.g. "ExecutiveParallelCount/UploadProperty".
    /// </summary>
    public class XmlDoc
    {
        private readonly XmlCtrl m_xmlCtrl = new XmlCtrl();

        /// <summary>
        /// Loads a settings file.
        /// </summary>
        /// <param name="fileName">path of the file</param>
        /// <returns>false when the file is missing or is no XML</returns>
        public bool Load(string fileName)
        {
            return m_xmlCtrl.Load(fileName);
        }

        /// <summary>
        /// Text of an element.
        /// </summary>
        /// <param name="path">path of the element below the root</param>
        /// <param name="text">receives the text</param>
        /// <returns>false when the element is missing</returns>
        public bool GetText(string path, ref string text)
        {
            return m_xmlCtrl.GetXmlText2(path, ref text);
        }

        /// <summary>
        /// Number held by an element.
        /// </summary>
        /// <param name="path">path of the element below the root</param>
        /// <param name="value">receives the number</param>
        /// <returns>false when the element is missing or holds no number</returns>
        public bool GetValue(string path, ref int value)
        {
            string text = string.Empty;
            int result;
            if (!GetText(path, ref text) || !int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
            {
                return false;
            }
            value = result;
            return true;
        }

        /// <summary>
        /// Sets the text of an element and saves the file.
        /// </summary>
        /// <param name="path">path of the element below the root</param>
        /// <param name="text">new text</param>
        /// <returns>false when the file cannot be saved</returns>
        public bool SetText(string path, string text)
        {
            return m_xmlCtrl.SetXmlText(path, text);
        }
    }
}
