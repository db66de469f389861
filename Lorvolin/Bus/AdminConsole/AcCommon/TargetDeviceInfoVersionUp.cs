namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// バージョンアップの対象機器: 更新前のバージョンを持つ
    /// </summary>
    public class TargetDeviceInfoVersionUp : TargetDeviceInfo
    {
        private string m_strPreVersion = string.Empty;

        public TargetDeviceInfoVersionUp()
        {
        }

        /// <summary>
        /// Copies the device; the previous version is copied too when the source has one.
        /// </summary>
        public TargetDeviceInfoVersionUp(DeviceInfoBasic src)
            : base(src)
        {
            TargetDeviceInfoVersionUp verUp = src as TargetDeviceInfoVersionUp;
            if (null != verUp)
            {
                this.m_strPreVersion = verUp.m_strPreVersion;
            }
        }

        /// <summary>更新前のバージョン</summary>
        public string PreVersion
        {
            get { return this.m_strPreVersion; }
            set { this.m_strPreVersion = value ?? string.Empty; }
        }
    }
}
