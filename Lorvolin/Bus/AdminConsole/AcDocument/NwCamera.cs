/*
 * Describes one network camera: its interface number and model, host address and HTTP port,
 * time-matching group and zone, title, and the user name and password used for authentication.
 * Every property stores its value without checks, and the four string fields are null until set.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// 外部カメラ
    /// </summary>
    public class NwCamera
    {
        /// <summary>
        /// CamIFNo and GroupNo are bytes (0 to 255), while CamModel and HttpPort are UInt16, so any
        /// port up to 65535 fits.
        /// </summary>
        protected Byte m_nwcamIFNo;
        protected UInt16 m_nwcamModel;
        /// <summary>
        /// Kept as a string, so any address text is accepted as written, with no parsing or checks.
        /// </summary>
        protected String m_nwcamAddress;
        protected UInt16 m_nwcamHttpPort;
        protected Byte m_nwcamGroupNo;
        /// <summary>
        /// A byte code rather than an offset or time zone type; no meaning is attached to its
        /// values here.
        /// </summary>
        protected Byte m_nwcamTimeZone;
        protected String m_nwcamTitle;
        protected String m_nwcamUserName;
        protected String m_nwcamPassword;

        /// <summary>
        /// カメラIFNoを取得・設定する。
        /// </summary>
        public Byte CamIFNo
        {
            get { return (m_nwcamIFNo); }
            set { m_nwcamIFNo = value; }
        }

        /// <summary>
        /// カメラ機種を取得・設定する。
        /// </summary>
        public UInt16 CamModel
        {
            get { return (m_nwcamModel); }
            set { m_nwcamModel = value; }
        }

        /// <summary>
        /// カメラアドレスを取得・設定する。
        /// </summary>
        public String Address
        {
            get { return (m_nwcamAddress); }
            set { m_nwcamAddress = value; }
        }

        /// <summary>
        /// カメラポートを取得・設定する。
        /// </summary>
        public UInt16 HttpPort
        {
            get { return (m_nwcamHttpPort); }
            set { m_nwcamHttpPort = value; }
        }

        /// <summary>
        /// 時刻一致設定グループNoを取得・設定する。
        /// </summary>
        public Byte GroupNo
        {
            get { return (m_nwcamGroupNo); }
            set { m_nwcamGroupNo = value; }
        }

        /// <summary>
        /// 時刻一致設定タイムゾーンを取得・設定する。
        /// </summary>
        public Byte TimeZone
        {
            get { return (m_nwcamTimeZone); }
            set { m_nwcamTimeZone = value; }
        }

        /// <summary>
        /// タイトルを取得・設定する。
        /// </summary>
        public String Title
        {
            get { return (m_nwcamTitle); }
            set { m_nwcamTitle = value; }
        }

        /// <summary>
        /// 認証ユーザ名を取得・設定する。
        /// </summary>
        public String UserName
        {
            get { return (m_nwcamUserName); }
            set { m_nwcamUserName = value; }
        }

        /// <summary>
        /// 認証パスワードを取得・設定する。
        /// </summary>
        public String Password
        {
            get { return (m_nwcamPassword); }
            set { m_nwcamPassword = value; }
        }
    }
}
