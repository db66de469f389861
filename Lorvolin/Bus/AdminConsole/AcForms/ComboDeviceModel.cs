/*
 * Pairs a device kind and a model number inside a DeviceInfoBasic and gives them a display string.
 * That string is ModelName when it has text, otherwise a word looked up by id.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    internal class ComboDeviceModel
    {
        /// <summary>
        /// Backing store for both properties. The enum is kept as its int value in DevType and cast
        /// back on read.
        /// </summary>
        private DeviceInfoBasic m_devInfo = new DeviceInfoBasic();

        public ComboDeviceModel(SystemAdmin.eSaDeviceKinds devType, int nModelNo)
        {
            DeviceType = devType;
            ModelNo = nModelNo;
        }

        public SystemAdmin.eSaDeviceKinds DeviceType
        {
            get
            {
                return (SystemAdmin.eSaDeviceKinds)m_devInfo.DevType;
            }
            set
            {
                m_devInfo.DevType = (int)value;
            }
        }

        public int ModelNo
        {
            get
            {
                return m_devInfo.ModelNo;
            }
            set
            {
                m_devInfo.ModelNo = value;
            }
        }

        public override string ToString()
        {
            string name = m_devInfo.ModelName;
            // A null or empty ModelName is replaced by the BarBar word, so an unnamed model still
            // shows some text.
            if (string.IsNullOrEmpty(name))
            {
                name = CmnForm.GetWord((int)WordId.BarBar);
            }
            return name;
        }

        protected enum WordId : int
        {
            Dummy = 0,
            BarBar = 10000002, 
        }
    }
}
