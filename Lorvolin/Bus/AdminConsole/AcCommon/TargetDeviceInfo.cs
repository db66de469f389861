using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// 処理対象の機器: 機器一覧の情報に、処理中の状態と冗長化状態を加えたもの
    /// </summary>
    public class TargetDeviceInfo : DeviceInfoBasic
    {
        private eProgressDeviceStates m_DeviceState = eProgressDeviceStates.BEGIN;
        private int m_nFailOverState = -1;

        public TargetDeviceInfo()
        {
        }

        /// <summary>
        /// Copies the device; the state is copied too when the source is a TargetDeviceInfo.
        /// </summary>
        public TargetDeviceInfo(DeviceInfoBasic src)
            : base(src)
        {
            TargetDeviceInfo target = src as TargetDeviceInfo;
            if (null != target)
            {
                this.m_DeviceState = target.m_DeviceState;
                this.m_nFailOverState = target.m_nFailOverState;
            }
        }

        /// <summary>処理の進み具合</summary>
        public eProgressDeviceStates DeviceState
        {
            get { return this.m_DeviceState; }
            set { this.m_DeviceState = value; }
        }

        /// <summary>冗長化 (フェイルオーバー) 状態 (-1: 未取得)</summary>
        public int FailOverState
        {
            get { return this.m_nFailOverState; }
            set { this.m_nFailOverState = value; }
        }
    }
}
