/*
 * Carries what VersionUpFile reads from a firmware file or folder name: device kind, model number,
 * model code text and version text. Its starting values are DEVICE_UNKNOWN, -1 and empty strings,
 * so an unrecognised model code stays recognisable.
 */
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// ファームウェアのファイル名 (またはフォルダー名) から読み取った機種とバージョン
    /// </summary>
    public class ResultCheckFirmwareFileName
    {
        private eSaDeviceKinds m_DeviceType = eSaDeviceKinds.DEVICE_UNKNOWN;
        private int m_nModelNo = -1;
        private string m_strModelName = string.Empty;
        private string m_strVersion = string.Empty;

        /// <summary>機器種別 (機種コードが未知なら DEVICE_UNKNOWN)</summary>
        public eSaDeviceKinds DeviceType
        {
            get { return this.m_DeviceType; }
            set { this.m_DeviceType = value; }
        }

        /// <summary>機種番号 (機種コードが未知なら -1)</summary>
        public int ModelNo
        {
            get { return this.m_nModelNo; }
            set { this.m_nModelNo = value; }
        }

        /// <summary>ファイル名の機種コード (最初の '_' の前)</summary>
        public string ModelName
        {
            get { return this.m_strModelName; }
            // Null is stored as empty, so ModelName and Version never return null.
            set { this.m_strModelName = value ?? string.Empty; }
        }

        /// <summary>バージョン (例 "1.20"、名前になければ空文字列)</summary>
        public string Version
        {
            get { return this.m_strVersion; }
            set { this.m_strVersion = value ?? string.Empty; }
        }
    }
}
