using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// Root of EditorRecInfo.xml: the recorder models and versions the property editor offers.
    /// </summary>
    public class XmlDataListClass
    {
        /// <summary>
        /// Entries in menu order.
        /// </summary>
        public List<XmlDataClass> XmlData_List = new List<XmlDataClass>();
    }

    /// <summary>
    /// One recorder model version of EditorRecInfo.xml.
    /// </summary>
    public class XmlDataClass
    {
        /// <summary>
        /// Model code.
        /// </summary>
        public int Model;

        /// <summary>
        /// Text shown in the menu.
        /// </summary>
        public string DispVer;

        /// <summary>
        /// Version argument handed to the property editor.
        /// </summary>
        public string ArgVer;

        /// <summary>
        /// Version part of the settings file name (destination_BinVer.ofd).
        /// </summary>
        public string BinVer;
    }
}
