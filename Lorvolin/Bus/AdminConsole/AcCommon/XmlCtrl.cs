using System;
using System.IO;
using System.Xml;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// Reads and writes the text of elements of a settings XML file. A path names elements
    /// below the root, separated by '/', e.g. "NetworkSetting/NicNo".
    /// </summary>
    public class XmlCtrl
    {
        private XmlDocument m_xmlDoc = null;
        private string m_strFileName = string.Empty;

        /// <summary>
        /// Loads a settings file.
        /// </summary>
        /// <param name="fileName">path of the file</param>
        /// <returns>false when the file is missing or is no XML</returns>
        public bool Load(string fileName)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(fileName);
                m_xmlDoc = doc;
                m_strFileName = fileName;
                return true;
            }
            catch (IOException)
            {
            }
            catch (XmlException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
            catch (ArgumentException)
            {
            }
            return false;
        }

        /// <summary>
        /// Text of an element.
        /// </summary>
        /// <param name="path">path of the element below the root</param>
        /// <param name="text">receives the text</param>
        /// <returns>false when no file is loaded or the element is missing</returns>
        public bool GetXmlText(string path, ref string text)
        {
            XmlNode node = FindNode(path);
            if (null == node)
            {
                return false;
            }
            text = node.InnerText;
            return true;
        }

        /// <summary>
        /// Text of an element, trimmed of white space.
        /// </summary>
        /// <param name="path">path of the element below the root</param>
        /// <param name="text">receives the text</param>
        /// <returns>false when no file is loaded or the element is missing</returns>
        public bool GetXmlText2(string path, ref string text)
        {
            XmlNode node = FindNode(path);
            if (null == node)
            {
                return false;
            }
            text = node.InnerText.Trim();
            return true;
        }

        /// <summary>
        /// Sets the text of an element, making it and its parents when missing, and saves the file.
        /// </summary>
        /// <param name="path">path of the element below the root</param>
        /// <param name="text">new text</param>
        /// <returns>false when no file is loaded or the file cannot be saved</returns>
        public bool SetXmlText(string path, string text)
        {
            if (null == m_xmlDoc || null == m_xmlDoc.DocumentElement)
            {
                return false;
            }
            XmlNode node = m_xmlDoc.DocumentElement;
            foreach (string name in path.Split('/'))
            {
                XmlNode child = node.SelectSingleNode(name);
                if (null == child)
                {
                    child = node.AppendChild(m_xmlDoc.CreateElement(name));
                }
                node = child;
            }
            node.InnerText = text;
            try
            {
                m_xmlDoc.Save(m_strFileName);
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
            return true;
        }

        private XmlNode FindNode(string path)
        {
            if (null == m_xmlDoc || null == m_xmlDoc.DocumentElement)
            {
                return null;
            }
            try
            {
                return m_xmlDoc.DocumentElement.SelectSingleNode(path);
            }
            catch (System.Xml.XPath.XPathException)
            {
                return null;
            }
        }
    }
}
