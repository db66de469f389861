/*
 * Holds recording and camera settings as plain data. TimeRange keeps a from/to hour, minute and
 * second set; ScheduleRecTime adds a program number and three notification flags; ScheduleRecDay
 * bundles six ScheduleRecTime slots. ScheduleRecProgram keeps parallel 64-entry int and bool
 * arrays for each recording kind, EmergencyRecordingRate keeps single rates, and RegistCameraInfo
 * holds a camera's address, model, title and account data and can copy them field by field in
 * op_Assign. The only logic is resetting and the emptiness check on the time classes, array setup
 * in the ScheduleRecProgram constructor, and that copy. Most fields are public and also wrapped by
 * properties, so a write through either one is seen by both.
 */
using System;
using System.Runtime.InteropServices;

using Lorvolin.Bus.AdminConsole.AcCommon;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// 録画関連の時刻クラスを扱う
    /// </summary>
	public class TimeRange
	{
        #region メンバ
        /// <summary>
        /// Start and end of the range, each split into hour, minute and second. Nothing here checks
        /// ranges such as 0–23 or that From comes before To, so any int is stored as given.
        /// </summary>
        public int m_nHourFrom;
        public int m_nHourTo;
        public int m_nMinFrom;
        public int m_nMinTo;
        public int m_nSecFrom;
        public int m_nSecTo;
		/// <summary>
		/// Clear sets this to true. IsEmpty ignores it, and no property exposes it, so it is
		/// reached only as a public field.
		/// </summary>
		public bool m_bTimeRange;
        #endregion

        #region プロパティ
        public int HourFrom
		{
			set
			{
				m_nHourFrom = value;
			}
			get
			{
				return m_nHourFrom;
			}
		}
		public int HourTo
		{
			set
			{
				m_nHourTo = value;
			}
			get
			{
				return m_nHourTo;
			}
		}
		public int MinFrom
		{
			set
			{
				m_nMinFrom = value;
			}
			get
			{
				return m_nMinFrom;
			}
		}
		public int MinTo
		{
			set
			{
				m_nMinTo = value;
			}
			get
			{
				return m_nMinTo;
			}
		}
		public int SecFrom
		{
			set
			{
				m_nSecFrom = value;
			}
			get
			{
				return m_nSecFrom;
			}
		}
		public int SecTo
		{
			set
			{
				m_nSecTo = value;
			}
			get
			{
				return m_nSecTo;
			}
		}
        #endregion

        #region メソッド
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TimeRange()
		{
			// Clear is virtual, so when a ScheduleRecTime is constructed this call already runs
			// the override and also resets ProgramID and the three notification flags.
			Clear();
		}

        /// <summary>
        /// 録画の時刻が空かどうかを調べる
        /// </summary>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
		public virtual bool IsEmpty()
		{
			// Returns true only when all six time parts are zero. For example, 00:00:00 to
			// 00:00:00 is empty, but 00:00:00 to 00:00:01 is not. m_bTimeRange plays no part, and
			// the result is marshalled as a one-byte bool for unmanaged callers.
			if (0==m_nHourFrom && 0==m_nHourTo
                && 0==m_nMinFrom && 0==m_nMinTo
                && 0==m_nSecFrom && 0==m_nSecTo)
			{
				return true;
			}
			return false; 
		}

        /// <summary>
        /// 時刻をクリアする
        /// </summary>
		public virtual void Clear()
		{
			m_nHourFrom = 0;
			m_nHourTo = 0;
			m_nMinFrom = 0;
			m_nMinTo = 0;
			m_nSecFrom = 0;
			m_nSecTo = 0;
			// After a reset this flag is true, not false, even though every time part is zero.
			m_bTimeRange = true;
        }
        #endregion
    }

    /// <summary>
    /// スケジュール録画の時刻・日付などを扱う
    /// </summary>
	public class ScheduleRecTime : TimeRange
	{
        #region メンバ
        /// <summary>
        /// Zero after Clear. The notification flags below start false, so a freshly built slot
        /// sends no alerts or events.
        /// </summary>
        public int m_nProgramID;
        public bool m_bAlmProtocol;             // システムアラート（プロトコル）通知の有無
		public bool m_bAlarmMsg;                // システムアラート（アラート出力）通知の有無
		public bool m_bEvent;                   // イベント通知の有無
        #endregion
        #region プロパティ
        /// <summary>
        /// 録画番号
        /// </summary>
        public int ProgramID
        {
            get { return m_nProgramID; }
            set { m_nProgramID = value; }
        }

        /// <summary>
        /// システムアラート（プロトコル）通知の有無の公開プロパティ
        /// </summary>
        public bool AlmProtocol
        {
            // The U1 attributes make this bool pass as a single byte when the property is called
            // through interop. The same applies to AlarmMsg and Event.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_bAlmProtocol; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { m_bAlmProtocol = value; }
        }

        /// <summary>
        /// システムアラート（アラート出力）通知の有無の公開プロパティ
        /// </summary>
        public bool AlarmMsg
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_bAlarmMsg; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { m_bAlarmMsg = value; }
        }

        /// <summary>
        /// イベント通知の有無の公開プロパティ
        /// </summary>
        public bool Event
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_bEvent; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { m_bEvent = value; }
        }
        #endregion

        /// <summary>
        /// クリア
        /// </summary>
		public override void Clear()
		{
			// Resets the six time parts and m_bTimeRange through TimeRange.Clear first, then the
			// program number and all three flags, so a cleared slot matches a new one.
			base.Clear();
            m_nProgramID = 0;
            m_bAlmProtocol = false;
			m_bAlarmMsg = false;
			m_bEvent = false;
		}
	}

    /// <summary>
    /// リモートライブ画面で、スケジュール録画する日付の情報を扱う
    /// </summary>
	public class ScheduleRecDay
	{
		public ScheduleRecTime[] 	m_ScheduleRecTimeTableCollection;

        public ScheduleRecDay()
		{
            // Fixed at six slots, each filled with a new ScheduleRecTime, so indexes 0 to 5 never
            // hold null right after construction.
            m_ScheduleRecTimeTableCollection = new ScheduleRecTime[6];
			for(int i=0;i<m_ScheduleRecTimeTableCollection.Length;i++)
			{
                m_ScheduleRecTimeTableCollection[i] = new ScheduleRecTime();
			}
        }

        /// <summary>
        /// スケジュール録画、録画時刻の管理するクラスをxml化できるように変更
        /// </summary>
        public ScheduleRecTime[] SchRecTime
        {
            get { return m_ScheduleRecTimeTableCollection; }
            // The setter replaces the whole array with no length or null check. After assignment,
            // the slot count and whether entries are null depend on the caller.
            set { m_ScheduleRecTimeTableCollection = value; }
        }
	}

    /// <summary>
    /// 録画番組データを扱うクラス。
    /// メンバは録画レート、サウンド録音の有無、ライブ音声の設定などを扱う配列になっている。
    /// </summary>
	public class ScheduleRecProgram
    {
        #region メンバ
        /// <summary>
        /// Each setting has an int array and a bool array at the same indexes, and the constructor
        /// makes every array 64 entries long. Only the int arrays and m_bLiveAudioCollection have
        /// properties; the other bool arrays are reached only as public fields.
        /// </summary>
        public int[] m_nRateLiveCollection;
        public bool[] m_bRateLiveCollection;
        public int[] m_nRateManualRecCollection;
        public bool[] m_bRateManualRecCollection;
        public int[] m_nRateScheduleRecCollection;
        public bool[] m_bRateScheduleRecCollection;
        public int[] m_nRateEventPreRecCollection;
        public bool[] m_bRateEventPreRecCollection;
        public int[] m_nTimeEventPreRecCollection;
        public bool[] m_bTimeEventPreRecCollection;
        public int[] m_nRateEventPostRecCollection;
        public bool[] m_bRateEventPostRecCollection;
        public int[] m_nTimeEventPostRecCollection;
        public bool[] m_bTimeEventPostRecCollection;
        public int[] m_nRateSdMemoryRecCollection;
        public bool[] m_bRateSdMemoryRecCollection;

		public int[] m_nSoundRecCollection;
		public bool[] m_bSoundRecCollection;

		public int[] m_nLiveAudioCollection;
		public bool[] m_bLiveAudioCollection;

        #endregion

        #region　プロパティ
        /// <summary>
        /// ライブの録画レート. Function for rate
        /// </summary>
        public int[] RateLive
        {
            // Getters return the stored array itself, so a caller that writes into it changes this
            // object. Setters keep the reference passed in, with no length check, so later code
            // indexing up to 63 relies on callers supplying 64 entries.
            get { return m_nRateLiveCollection; }
            set { m_nRateLiveCollection = value; }
        }

        /// <summary>
        /// 手動録画の録画レート. Function for rateRec
        /// </summary>
        public int[] RateManualRec
        {
            get { return m_nRateManualRecCollection; }
            set { m_nRateManualRecCollection = value; }
        }

        /// <summary>
        /// スケジュール録画の録画レート. Function for rateRec
        /// </summary>
        public int[] RateScheduleRec
        {
            get { return m_nRateScheduleRecCollection; }
            set { m_nRateScheduleRecCollection = value; }
        }

        /// <summary>
        /// イベント録画（プリレック）の録画レート. Function for rate
        /// </summary>
        public int[] RateEventPreRec
        {
            get { return m_nRateEventPreRecCollection; }
            set { m_nRateEventPreRecCollection = value; }
        }
        /// <summary>
        /// プリレックの時間. Function for Rec_Event_Pre
        /// </summary>
        public int[] TimeEventPreRec
        {
            get { return m_nTimeEventPreRecCollection; }
            set { m_nTimeEventPreRecCollection = value; }
        }
        /// <summary>
        /// ポストレックの録画レート. Function for Rate_Event_Post
        /// </summary>
        public int[] RateEventPostRec
        {
            get { return m_nRateEventPostRecCollection; }
            set { m_nRateEventPostRecCollection = value; }
        }
        /// <summary>
        /// ポストレックの時間. Function for Rec_Event_Post
        /// </summary>
        public int[] TimeEventPostRec
        {
            get { return m_nTimeEventPostRecCollection; }
            set { m_nTimeEventPostRecCollection = value; }
        }
        /// <summary>
        /// SD memoryの録画レート. 
        /// </summary>
        public int[] RateSdMemoryRec
        {
            get { return m_nRateSdMemoryRecCollection; }
            set { m_nRateSdMemoryRecCollection = value; }
        }

        /// <summary>
        /// サウンド録音の有効無効
        /// </summary>
		public int[] SoundRec
		{
			get { return m_nSoundRecCollection; }
			set { m_nSoundRecCollection = value; }
        }

        /// <summary>
        /// ライブの音声有効
        /// </summary>
		public int[] LiveAudio
		{
			get { return m_nLiveAudioCollection; }
			set { m_nLiveAudioCollection = value; }

        }

        /// <summary>
        /// ライブの音声有効
        /// </summary>
		public bool[] EnableLiveAudio
		{
			get { return m_bLiveAudioCollection; }
			set { m_bLiveAudioCollection = value; }
        }
        #endregion

        #region　メソッド
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScheduleRecProgram()
		{
            // Each array is allocated with 64 entries and cleared, so every rate, time and flag
            // starts at 0 or false.
            m_nRateLiveCollection = new int[64];
            m_bRateLiveCollection = new bool[64];
            Array.Clear(m_nRateLiveCollection, 0, m_nRateLiveCollection.Length);
            Array.Clear(m_bRateLiveCollection, 0, m_bRateLiveCollection.Length);
            m_nRateManualRecCollection = new int[64];
            m_bRateManualRecCollection = new bool[64];
            Array.Clear(m_nRateManualRecCollection, 0, m_nRateManualRecCollection.Length);
            Array.Clear(m_bRateManualRecCollection, 0, m_bRateManualRecCollection.Length);
            m_nRateScheduleRecCollection = new int[64];
            m_bRateScheduleRecCollection = new bool[64];
            Array.Clear(m_nRateScheduleRecCollection, 0, m_nRateScheduleRecCollection.Length);
            Array.Clear(m_bRateScheduleRecCollection, 0, m_bRateScheduleRecCollection.Length);
            m_nRateEventPreRecCollection = new int[64];
            m_bRateEventPreRecCollection = new bool[64];
            Array.Clear(m_nRateEventPreRecCollection,0,m_nRateEventPreRecCollection.Length);
            Array.Clear(m_bRateEventPreRecCollection,0,m_bRateEventPreRecCollection.Length);
			m_nTimeEventPreRecCollection = new int[64];
			m_bTimeEventPreRecCollection = new bool[64];
            Array.Clear(m_nTimeEventPreRecCollection,0,m_nTimeEventPreRecCollection.Length);
            Array.Clear(m_bTimeEventPreRecCollection, 0, m_bTimeEventPreRecCollection.Length);
            m_nRateEventPostRecCollection = new int[64];
            m_bRateEventPostRecCollection = new bool[64];
            Array.Clear(m_nRateEventPostRecCollection,0,m_nRateEventPostRecCollection.Length);
            Array.Clear(m_bRateEventPostRecCollection,0,m_bRateEventPostRecCollection.Length);
			m_nTimeEventPostRecCollection = new int[64];
			m_bTimeEventPostRecCollection = new bool[64];
			Array.Clear(m_nTimeEventPostRecCollection,0,m_nTimeEventPostRecCollection.Length);
			Array.Clear(m_bTimeEventPostRecCollection,0,m_bTimeEventPostRecCollection.Length);
            m_nRateSdMemoryRecCollection = new int[64];
            m_bRateSdMemoryRecCollection = new bool[64];
            Array.Clear(m_nRateSdMemoryRecCollection,0,m_nRateSdMemoryRecCollection.Length);
            Array.Clear(m_bRateSdMemoryRecCollection,0,m_bRateSdMemoryRecCollection.Length);

			m_nSoundRecCollection = new int[64];
            m_bSoundRecCollection = new bool[64];
            Array.Clear(m_nSoundRecCollection,0,m_nSoundRecCollection.Length);
            Array.Clear(m_bSoundRecCollection,0,m_bSoundRecCollection.Length);

			m_nLiveAudioCollection = new int[64];
            m_bLiveAudioCollection = new bool[64];
            // The live audio int array is the only one not cleared. It is handed to
            // PropRecorder.SetArrayAll with 1 instead, so its starting values differ from the
            // all-zero arrays above.
            PropRecorder.SetArrayAll(ref m_nLiveAudioCollection, 1);
            
			// The bool counterpart of live audio is still cleared to false, so EnableLiveAudio
			// starts all false even though the int array was set from 1.
			Array.Clear(m_bLiveAudioCollection,0,m_bLiveAudioCollection.Length);
        }
        #endregion
    }

    /// <summary>
    /// 緊急録画用の録画レート
    /// </summary>
    public class EmergencyRecordingRate
    {
        #region メンバ
        /// <summary>
        /// The constructor assigns nothing, so all rates and sound start at 0 and the flag starts
        /// false.
        /// </summary>
        public int       m_nEmergencyRecRate;  // 緊急録画の録画レート
        public int       m_nSDMemoryRecRate;  // SdMemory緊急録画の録画レート
        public int       m_nSoundRec;          // サウンド録音
        /// <summary>
        /// No property wraps this flag; it is set and read only as a public field.
        /// </summary>
        public bool      m_bEmergencyRecording;   // 記録フォームで使用中は緊急録画できません
        #endregion

        #region プロパティ
        /// <summary>
        /// 緊急録画の録画レート
        /// </summary>
        public int EmergencyRecRate
        {
            set
            {
                m_nEmergencyRecRate = value;
            }
            get
            {
                return m_nEmergencyRecRate;
            }
        }
        /// <summary>
        /// SdMemory緊急録画の録画レート
        /// </summary>
        public int SDMemoryRecRate
        {
            set
            {
                m_nSDMemoryRecRate = value;
            }
            get
            {
                return m_nSDMemoryRecRate;
            }
        }
        /// <summary>
        /// サウンド録音
        /// </summary>
        public int SoundRec
        {
            set
            {
                m_nSoundRec = value;
            }
            get
            {
                return m_nSoundRec;
            }
        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EmergencyRecordingRate()
        {
        }
    }

	// カメラ機器の登録情報(Regist Camera )
	public class RegistCameraInfo : SADeviceProperty
	{
        #region メンバ
        /// <summary>
        /// False from the constructor and copied over by op_Assign.
        /// </summary>
        public				bool						m_bRegistCamera;			//Flag camera registered or not

        protected InfoIpAddr					 m_InfoIpAddr;				// IP Address infomation

		protected int								m_nMaker;					// 機器のメーカー名

		protected int								m_nModelNo;					
				
        protected int                   m_nImageCompression;          // 画像圧縮

        protected string m_strTitle;
        protected UserAccount m_UserAccountInfo;
        protected int m_nTimeZone;
        /// <summary>
        /// Stored here but readable through the overridden DeviceType, whose setter is protected.
        /// </summary>
        protected SystemAdmin.eSaDeviceKinds m_deviceType;
        protected SADeviceProperty m_deviceProperty;
        #endregion

        #region プロパティ
        /// <summary>
        /// IPアドレスの情報
        /// </summary>
        public virtual InfoIpAddr IpAddrInfo
        {
            get { return m_InfoIpAddr; }
            set { m_InfoIpAddr = value; }
        }

        /// <summary>
        /// カメラメーカー
        /// </summary>
        public int Maker
        {
            get { return m_nMaker; }
            set { m_nMaker = value; }
        }

        /// <summary>
        /// 型番
        /// </summary>
		public override int ModelNo
		{
			get { return m_nModelNo; }
			set { m_nModelNo = value; }
		}

        /// <summary>
        /// 画像圧縮
        /// </summary>
        public virtual int ImageCompression
        {
            get { return m_nImageCompression; }
            set { m_nImageCompression = value; }
        }

        /// <summary>
        /// 名称
        /// </summary>
        public virtual string Title
        {
            get { return m_strTitle; }
            set { m_strTitle = value; }
        }

        /// <summary>
        /// ユーザの情報
        /// </summary>
        public UserAccount UserAccountInfo
        {
            get { return m_UserAccountInfo; }
            set { m_UserAccountInfo = value; }
        }

        /// <summary>
        /// タイムゾーン
        /// </summary>
        public int TimeZone
        {
            get { return m_nTimeZone; }
            set { m_nTimeZone = value; }
        }

        /// <summary>
        /// Overrides the base member. Because the setter is protected, code outside the class and
        /// its subclasses can only read it; op_Assign can set it because it runs inside
        /// RegistCameraInfo.
        /// </summary>
        public override SystemAdmin.eSaDeviceKinds DeviceType
        {
            get { return m_deviceType; }
            protected set { m_deviceType = value; }
        }

        /// <summary>
        /// Not set by the constructor, so it stays null until assigned, and op_Assign leaves it as
        /// it was.
        /// </summary>
        public SADeviceProperty DeviceProperty
        {
            get { return m_deviceProperty; }
            set { m_deviceProperty = value; }
        }
        #endregion

		/// <summary>
		/// Sets the address and model number through the virtual IpAddrInfo and ModelNo properties,
		/// so subclass overrides already run during construction. ImageCompression and ModelNo
		/// start at -1 rather than 0, Maker and TimeZone stay 0, Title is an empty string rather
		/// than null, and a new UserAccount is made.
		/// </summary>
		public RegistCameraInfo()
		{
			//Initialize Regist Camera Flg.
			IpAddrInfo = new InfoIpAddr(0, 0, 0, new byte[6] { 0, 0, 0, 0, 0, 0 }, 80, false);

			 m_strTitle = "";
			m_UserAccountInfo = new UserAccount();
            m_bRegistCamera = false;
            m_nImageCompression = -1;
            ModelNo = -1;
        }
        
		//Operator Copy
		public void op_Assign(RegistCameraInfo regCamInfo)
		{
            // A null source leaves this object unchanged. Otherwise each value is copied from the
            // source, mostly through the virtual properties, so subclass overrides of IpAddrInfo,
            // ModelNo, ImageCompression and Title take part.
            if (null != regCamInfo)
            {
                this.DeviceType=regCamInfo.DeviceType;
                this.m_bRegistCamera = regCamInfo.m_bRegistCamera;
                // The source's address value is assigned as it is, not rebuilt through the
                // InfoIpAddr constructor.
                this.IpAddrInfo = regCamInfo.IpAddrInfo;

                this.m_nMaker = regCamInfo.m_nMaker;
                this.ModelNo = regCamInfo.ModelNo;
                this.ImageCompression = regCamInfo.ImageCompression;
                this.Title = regCamInfo.Title;

                // The user name, password and flag are copied one by one into this object's own
                // UserAccount, so the two objects keep separate account instances. If the source's
                // account is null, this object keeps its previous credentials.
                UserAccount userAccount = regCamInfo.m_UserAccountInfo;
                if (null != userAccount)
                {
                    this.m_UserAccountInfo.m_strUserName = userAccount.m_strUserName;
                    this.m_UserAccountInfo.m_strPassword = regCamInfo.m_UserAccountInfo.m_strPassword;
                    this.m_UserAccountInfo.m_bUserAccount = regCamInfo.m_UserAccountInfo.m_bUserAccount;
                }

                // Time zone is copied last. DeviceProperty is not touched by the copy.
                this.m_nTimeZone = regCamInfo.m_nTimeZone;
            }
        }
    }

    /// <summary>
    /// Six string properties, each over its own private field. They are null until set, and nothing
    /// checks their format.
    /// </summary>
    public class RecInfo
    {
        private string strMAC1;
        private string strMAC2;
        private string strMAC3;
        private string strSoftVersion;
        private string strHardVersion;
        private string strModel;

        public string MAC1
        {
            get
            {
                return strMAC1;
            }
            set
            {
                strMAC1 = value;
            }
        }

        public string MAC2
        {
            get
            {
                return strMAC2;
            }
            set
            {
                strMAC2 = value;
            }
        }

        public string MAC3
        {
            get
            {
                return strMAC3;
            }
            set
            {
                strMAC3 = value;
            }
        }

        public string SoftVersion
        {
            get
            {
                return strSoftVersion;
            }
            set
            {
                strSoftVersion = value;
            }
        }

        public string HardVersion
        {
            get
            {
                return strHardVersion;
            }
            set
            {
                strHardVersion = value;
            }
        }

        public string Model
        {
            get
            {
                return strModel;
            }
            set
            {
                strModel = value;
            }
        }
    }

    /// <summary>
    /// Only public fields and no constructor, so the bools start false, the ints 0 and the strings
    /// null until a caller assigns them.
    /// </summary>
    public class __s_eth_rec_inf
    {
        public bool check;
        public int rec_inf;
        public string ip_addr;
        public int http_port;
        public int ftpPort;
        public string addr;
        public string pass;
        public string proxy_addr;
        public int proxy_port;
        public int error;
        public string version;
        public string path;
    }
}
