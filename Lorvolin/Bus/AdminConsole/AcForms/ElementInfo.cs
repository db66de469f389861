/*
 * Pairs an integer value with a string in a small mutable holder, filled by the constructor and
 * readable or replaceable afterwards through two properties.
 */
namespace Lorvolin.Bus.AdminConsole.AcForms
{
    public class ElementInfo
    {
        private int m_PropertyValue;
        public int PropertyValue
        {
            set { m_PropertyValue = value; }
            get { return m_PropertyValue; }
        }
        private string m_ElementString;
        public string ElementString
        {
            set { m_ElementString = value; }
            get { return m_ElementString; }
        }

        /// <summary>
        /// Stores both arguments unchanged and without checks, so elementString may be null or
        /// empty.
        /// </summary>
        public ElementInfo(int propertyValue, string elementString)
        {
            m_PropertyValue = propertyValue;
            m_ElementString = elementString;
        }
    }
}
