/*
 * Extends the InfoIpAddr address data with a device state, an IP address change result and a model
 * name, each read and written through a plain property. Instances are built by copying another one
 * or from defaults.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcProtocol
{
    public class BootpInfoDevice : InfoIpAddr
    {
        // メンバー変数宣言
        private int m_nDeviceState;   // 端末状態
        private int m_resultChangeIPAddress; // IPアドレス変更結果
        private string m_strModelName;// 機種名


        // コンストラクタ
        public BootpInfoDevice(BootpInfoDevice src) : base(src)
        {
            // The base constructor has already copied the inherited address data, so these lines
            // copy only the three values this class adds.
            this.DeviceState = src.DeviceState;
            this.ModelName = src.ModelName;
            this.ResultChangeIPAddress = src.ResultChangeIPAddress;
        }

        public BootpInfoDevice(InfoIpAddr ipAddr) : base(ipAddr)
        {
            // ResultChangeIPAddress is not set here and keeps the int default of 0, while the
            // state starts at -1 and the model name as empty rather than null.
            this.m_nDeviceState = -1;
            this.m_strModelName = string.Empty;
        }

        public BootpInfoDevice()
        {
            this.m_nDeviceState = -1;
            this.m_strModelName = string.Empty;
        }

        // プロパティ宣言

        /// <summary>
        /// 機器状態
        /// </summary>
        public int DeviceState
        {
            get { return this.m_nDeviceState; }
            set { this.m_nDeviceState = value; }
        }

        /// <summary>
        /// IPアドレス変更結果
        /// </summary>
        public int ResultChangeIPAddress
        {
            get { return this.m_resultChangeIPAddress; }
            set { this.m_resultChangeIPAddress = value; }
        }

        public string ModelName
        {
            get { return this.m_strModelName; }
            set { this.m_strModelName = value; }
        }
    }
}
