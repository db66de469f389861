/*
 * Holds a recorder's settings in typed fields and reaches them through hashtables of delegates
 * keyed by an integer property kind, so callers read and write any setting through the GetValue
 * and SetValue overloads rather than field by field. InitFuncs has to run before those overloads
 * can work: the constructor leaves every table null, and InitFuncs builds the get, set, check,
 * option, text, length, empty and erase tables plus the camera conversion tables, taking the
 * wording control and check parameters from SharedInstance. Each GetValue overload casts the table
 * entry to its own delegate type and turns any failure into a RecPropertiesException. Each
 * SetValue overload first reads the current value through the get table and raises the changed
 * flag when the new value differs. Copy moves the settings into another instance, rebuilding the
 * get and set tables on the target and cloning the rest.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using Lorvolin.Bus.AdminConsole.AcCommon;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// レコーダプロパティを格納するクラスです。
    /// </summary>
    /// <remarks>スレッド セーフではありません。</remarks>
    public partial class RecProperties
    {
        #region メンバ変数宣言
        /// <summary>
        /// The constructor sets this to 1 (NTSC by this comment). InitFuncs later passes 1 or 2 for
        /// the encoding kind to SetValue, based on SharedInstance.TelevisionEncodingType. Copy does
        /// not assign this field, so a copy made by Copy() holds the constructor's 1.
        /// </summary>
        protected byte  m_CmnTelevisionEncodingType;	//< 共-地域：放送方式(1:NTSC/2:PAL)
        protected byte m_sysRecStatus;
        protected byte m_sysLangage;
        protected byte m_sysGoToLastMode;
        protected byte m_sysErrorBuzzer;
        protected byte m_sysBlackOut;
        /// <summary>
        /// Not assigned by Copy.
        /// </summary>
        protected DateAndTime m_sysDateTime;
        protected byte m_sysDateDispFormat;
        protected byte m_sysTimeDispFormat;
        protected byte m_sysNDRTimeZone;
        protected byte m_sysAutoTimeAdjMode;
        protected byte m_sysTimeAdjMasterHour;
        protected byte m_sysSummerTimeChgMode;
        /// <summary>
        /// This array is not assigned by Copy, and neither are the other array fields down to
        /// m_cam4Sequence, nor m_netV4Ip, m_netPanpAddress and the m_ath admin, user and host
        /// entries.
        /// </summary>
        protected SummerTime[] m_sysSummerTimes;
        protected byte m_emeRecTime;
        protected byte m_eveAlmOutTime;
        protected byte m_eveAlmBuzz;
        protected AlarmSet[] m_eveTrmAlm;
        protected byte m_eveSiteAlmMode;
        protected ushort m_eveSiteAlmPort;
        protected AlarmSet[] m_eveSiteAlm;
        protected SpecialDay[] m_schSpDay;
        protected NwCamera[] NwCameras;				//< カメラ-カメラ情報
        protected string[] m_camGroupTitle;
        protected byte m_camNWSeqMode;
        protected Nw1Sequence[] m_cam1Sequence;
        protected Nw4Sequence[] m_cam4Sequence;
        protected string m_srvNtpAddress;
        protected byte m_srvNtpMode;
        protected string m_srvFtpAddress;
        protected string m_srvFtpUserName;
        protected string m_srvFtpPassword;
        protected byte m_srvFtpCtrlMode;
        protected byte m_srvFtpAlter;
        protected string m_srvFtpIntDir;
        protected byte m_srvFtpIntFileName;
        protected byte m_srvFtpIntIntervalUnit;
        protected float m_srvFtpIntIntervalNum;
        /// <summary>
        /// Copy clones this array, so each instance owns its own bytes. It must be non-null when
        /// Copy runs, because Clone is called on it without a null check.
        /// </summary>
        protected byte[] m_srvFtpIntCam;
        protected string m_srvFtpAlmDir;
        protected byte m_srvFtpAlmPre;
        protected byte m_srvFtpAlmPost;
        protected byte m_srvMailPicAttach;
        protected byte m_srvMailBeforeChk;
        protected string m_srvMailPopAddress;
        protected string m_srvMailSmtpAddress;
        protected string m_srvMailFromAddress;
        protected string m_srvMailUserName;
        protected string m_srvMailPassword;
        protected byte m_srvProxyFlag;
        protected ushort m_srvProxyPort;
        protected string m_srvProxyAddress;
        protected string m_srvProxyExceptAdr;
        protected byte m_netNwLinkCheck;
        protected byte m_netNetCtrl;
        protected ushort m_netHttpPort;
        protected ushort m_netFtpPort;
        protected IPv4Address[] m_netV4Ip;
        protected byte m_netComSpeed;
        protected byte m_netMntComSpeed;
        protected byte m_netDnsMode;
        protected string m_netDnsPrimary;
        protected string m_netDnsSecondary;
        protected string m_netDnsDomainName;
        protected byte m_netDdnsMode;
        protected byte m_netDdnsAccessInterval;
        protected string m_netDdnsUserName;
        protected string m_netDdnsPassword;
        protected string m_netDdnsHostName;
        protected string m_netSnmpCommunity;
        protected string m_netSnmpContact;
        protected string m_netSnmpSystemName;
        protected string m_netSnmpLoacation;
        protected ushort m_netPanpProtNum;
        protected byte m_netPanpReTryCnt;
        protected string[] m_netPanpAddress;
        protected byte m_athUserAuth;
        protected byte m_athHostAuth;
        protected UserRegistUser m_athAdmin;
        protected UserRegistUserExt[] m_athUser;
        protected HostRegistUser[] m_athHost;
        protected byte m_mainHourMeterWarn;
        protected byte m_confEncrypt;
        protected string m_confEncryptPass;
        protected byte m_writeFlag;
        protected byte m_ndrModel;
        protected ushort m_setupVer;
        protected ushort m_setupVerSum;
        /// <summary>
        /// This is a separate field from m_netDdnsMode, which is spelled in lower case. Copy
        /// assigns only the lower-case m_netDdns fields and none of the m_NetDdns ones.
        /// </summary>
        protected byte m_NetDdnsMode;
        protected byte m_NetDdnsTr069Enable;
        protected byte m_NetDdnsViewNetEnable;
        protected byte m_NetDdnsUpdateEnable;
        protected ushort m_NetDdnsTr069AccessInterval;
        protected byte m_NetDdnsTr069RegistStatus;
        protected string m_NetDdnsTr069RecorderURL;
        protected string m_NetDdnsTr069ServiceURL;
        protected ushort m_NetDdnsViewNetAccessInterval;
        protected byte m_NetDdnsViewNetRegistStatus;
        protected string m_NetDdnsViewNetRecorderURL;
        protected string m_NetDdnsViewNetServiceURL;
        protected ushort m_NetDdnsUpdateAccessInterval;
        protected byte m_NetDdnsUpdateRegistStatus;
        protected string m_NetDdnsUpdateHostName;

        /// <summary>
        /// Maps a property kind (an int) to a getter delegate whose type differs per entry. The
        /// entry must match the overload used, for example GetValInt for GetValue(kind, ref int);
        /// otherwise the cast throws and the call ends in a RecPropertiesException. It stays null
        /// until InitFuncs or Copy builds it.
        /// </summary>
        protected Hashtable m_fGetValue;		// 操作関数ポインタ用のハッシュテーブル

        protected Hashtable m_tblCamMaker;     // カメラメーカー情報
        protected Hashtable m_tblCamModel;     // カメラモデル情報
        protected Hashtable m_tblCamCompress;  // カメラ圧縮方式


        /// <summary>
        /// Holds the setter delegates under the same kinds as m_fGetValue. Every SetValue call also
        /// needs a getter of the matching type stored under the same kind in m_fGetValue.
        /// </summary>
        protected Hashtable m_fSetValue;		// 操作関数ポインタ用のハッシュテーブル

        /// <summary>
        /// SetValue sets this to true only when the new value differs from the stored one, and
        /// never resets it. Only the constructor and the IsChanged setter clear it, and Copy
        /// carries it over to the target.
        /// </summary>
        protected bool m_flgChanged;

        protected Hashtable m_fChkValue;		// 操作関数ポインタ用のハッシュテーブル

        /// <summary>
        /// Stays 0 on a new instance until IP checking code stores an error. It is read through
        /// IpErrCode and copied by Copy.
        /// </summary>
        protected int m_errIpCheck;				// IPアドレスのチェック関数内でのエラー判

        /// <summary>
        /// Copy shares this reference rather than duplicating it, so the source and the copy use
        /// one WordingCtrl.
        /// </summary>
        protected WordingCtrl m_wordCtrl;		// WORDING.DATによる文字列操作
        protected Hashtable m_tblStrings;		// 文字列操作関数ポインタ用のハッシュテーブル  提示用文字列のハッシュテーブル
        protected Hashtable m_tblStrOnOff;		// 文字列操作用のOFF/ON

        protected Hashtable tblStrRecRate;      // 録画レートのメーカー＆敷設単位分、文字列生成用

        /// <summary>
        /// Copy clones this and the other delegate tables below with Hashtable.Clone, which is
        /// shallow: the target gets a new table holding the same keys and the same delegate
        /// objects.
        /// </summary>
        protected Hashtable m_fGetOption;		// 操作関数ポインタ用のハッシュテーブル  選択肢のハッシュテーブル
        protected int[] m_optDateYear;			// 選択肢のインデックスへの変換用：年
        protected int[] m_optTimeHour23;		// 選択肢のインデックスへの変換用：時間(0～23)
        protected int[] m_optDiskEnd;			// 選択肢のインデックスへの変換用：終了容量
        protected int[] m_optDiskRest;			// 選択肢のインデックスへの変換用：残量警告
        protected Hashtable m_fChkOption;		// 操作関数ポインタ用のハッシュテーブル  選択肢の有効チェック

        protected Hashtable m_fGetTxtProp;		// 操作関数ポインタ用のハッシュテーブル  テキスト入力のハッシュテーブル

        protected Hashtable m_fGetLength;		// 操作関数ポインタ用のハッシュテーブル  レングス取得

        protected Hashtable m_fIsEmpty;			// 操作関数ポインタ用のハッシュテーブル  空有効確認

        protected Hashtable m_fErase;			// 操作関数ポインタ用のハッシュテーブル  セットした値をデータから消す

        protected Hashtable m_tblCamModelComp;	// カメラモデル情報、圧縮
        protected Hashtable m_tblCamIfNo;		// カメラインターフェースポート番号

        /// <summary>
        /// Not assigned by Copy.
        /// </summary>
        protected Dictionary<RecRegstCam, Object> m_tblModelUnsettableCamNetPort;
        #endregion
        #region プロパティ定義

        /// <summary>
        /// IPアドレスのチェック関数内で発生したエラーを返します。
        /// </summary>
		public int IpErrCode
        {
            // Returns whatever the IP check last stored, or 0 if nothing has been stored.
            get { return m_errIpCheck; }
        }

        /// <summary>
        /// メンバ変数が変更されたかどうか
        /// </summary>
        /// <remarks>copyただし補正処理は除く</remarks>
        public bool IsChanged
        {
            // Reports true once any SetValue has changed a value since the flag was last cleared.
            get { return m_flgChanged; }
            // Writing false clears the flag, and the next SetValue with a different value sets it
            // to true again.
            set { m_flgChanged = value; }
        }
        #endregion
        #region コンストラクタ

        /// <summary>
        /// Every delegate table is left null here. Until InitFuncs runs, or Copy fills this
        /// instance, every GetValue or SetValue call ends in a RecPropertiesException, because
        /// indexing a null table throws.
        /// </summary>
        public RecProperties()
        {
            // 1 is NTSC according to the field's comment.
            m_CmnTelevisionEncodingType = 1;
            m_flgChanged = false;
        }
        #endregion
        #region メンバ関数定義

        /// <summary>
        /// レコーダプロパティが使用する関数ポインタ、文字列などを初期化します。
        /// </summary>
        /// <param name="createStrings">操作関数ポインタ用のハッシュテーブル(提示用文字列)を作成するかどうか</param>
        public void InitFuncs(bool createStrings)
        {
            // Wording is needed only when the string table is built, so it is loaded only in that
            // case.
            if (createStrings == true) {
                // WORDING.DAT情報の取得
                if (SharedInstance.WordingCtrl == null) {
                    // No shared wording control exists yet, so it is loaded using the current
                    // language's integer value.
                    LoadWordingFile((int)SharedInstance.Language);
                } else {
                    // Reuses the control that is already shared instead of loading the file again.
                    m_wordCtrl = SharedInstance.WordingCtrl;
                }
            }

            // 条件判定用定数の取得
            if (SharedInstance.ChkParam == null) {
                // Created once and then kept in SharedInstance, so later InitFuncs calls on any
                // instance reuse the same CheckParam.
                SharedInstance.ChkParam = new CheckParam();
            }

            // 操作関数ポインタの作成
            CreateGetValueTable();
            // The get and set tables must exist before the SetValue call at the end of this
            // method, because SetValue looks up the kind in both tables.
            CreateSetValueTable();
            CreateCheckValueTable();
            if (createStrings == true) {
                // With createStrings false, the string table is not built and the wording control
                // is not touched.
                CreateGetStringTable();
            }
            CreateGetOptionTable();
            CreateGetTextPropTable();
            CreateGetLengthTable();
            CreateIsEmptyTable();
            CreateEraseTable();

            // 変換テーブルの作成
            CreateConvCamModelComp();
            // The conversion tables are built after the operation tables, all on this instance.
            CreateConvCamIfNo();
            CreateConvCamMaker();
            CreateConvCamModel();
            CreateConvCamCompress();
            CreateSettableCamNetPort();
            // Maps the shared encoding setting onto 1 or 2. NTSC gives 1, and any other value, PAL
            // included, gives 2.
            if (SharedInstance.TelevisionEncodingType == SystemAdmin.TelevisionEncodingTypes.NTSC) {
                SetValue((int)TerminalDataNumber.CmnTelevisionEncodingSystem, 1);	// 放送方式 = NTSC
            } else {
                SetValue((int)TerminalDataNumber.CmnTelevisionEncodingSystem, 2);	// 放送方式 = PAL
            }
        }

        /// <summary>
        /// Assigns this instance's settings field by field into an existing target. Value-type
        /// fields and strings are assigned directly; strings are immutable, so sharing them cannot
        /// let one instance alter the other's text. Tables that are null here leave the target's
        /// own fields as they were.
        /// </summary>
        protected virtual void Copy(RecProperties copyTargetObject)
        {
            copyTargetObject.m_sysRecStatus = this.m_sysRecStatus;
            copyTargetObject.m_sysLangage = this.m_sysLangage;
            copyTargetObject.m_sysGoToLastMode = this.m_sysGoToLastMode;
            copyTargetObject.m_sysErrorBuzzer = this.m_sysErrorBuzzer;
            copyTargetObject.m_sysBlackOut = this.m_sysBlackOut;
            copyTargetObject.m_sysDateDispFormat = this.m_sysDateDispFormat;
            copyTargetObject.m_sysTimeDispFormat = this.m_sysTimeDispFormat;
            copyTargetObject.m_sysNDRTimeZone = this.m_sysNDRTimeZone;
            copyTargetObject.m_sysAutoTimeAdjMode = this.m_sysAutoTimeAdjMode;
            copyTargetObject.m_sysTimeAdjMasterHour = this.m_sysTimeAdjMasterHour;
            copyTargetObject.m_sysSummerTimeChgMode = this.m_sysSummerTimeChgMode;

            copyTargetObject.m_emeRecTime = this.m_emeRecTime;
            copyTargetObject.m_eveAlmOutTime = this.m_eveAlmOutTime;
            copyTargetObject.m_eveAlmBuzz = this.m_eveAlmBuzz;
            copyTargetObject.m_eveSiteAlmMode = this.m_eveSiteAlmMode;
            copyTargetObject.m_eveSiteAlmPort = this.m_eveSiteAlmPort;
            copyTargetObject.m_camNWSeqMode = this.m_camNWSeqMode;


            copyTargetObject.m_srvNtpAddress = this.m_srvNtpAddress;
            copyTargetObject.m_srvNtpMode = this.m_srvNtpMode;
            copyTargetObject.m_srvFtpAddress = this.m_srvFtpAddress;
            copyTargetObject.m_srvFtpUserName = this.m_srvFtpUserName;
            copyTargetObject.m_srvFtpPassword = this.m_srvFtpPassword;
            copyTargetObject.m_srvFtpCtrlMode = this.m_srvFtpCtrlMode;
            copyTargetObject.m_srvFtpAlter = this.m_srvFtpAlter;
            copyTargetObject.m_srvFtpIntDir = this.m_srvFtpIntDir;
            copyTargetObject.m_srvFtpIntFileName = this.m_srvFtpIntFileName;
            copyTargetObject.m_srvFtpIntIntervalUnit = this.m_srvFtpIntIntervalUnit;
            copyTargetObject.m_srvFtpIntIntervalNum = this.m_srvFtpIntIntervalNum;
            // Clone gives the target its own array, so writing an element through one instance
            // does not show in the other.
            copyTargetObject.m_srvFtpIntCam = (byte[])this.m_srvFtpIntCam.Clone();
            copyTargetObject.m_srvFtpAlmDir = this.m_srvFtpAlmDir;
            copyTargetObject.m_srvFtpAlmPre = this.m_srvFtpAlmPre;
            copyTargetObject.m_srvFtpAlmPost = this.m_srvFtpAlmPost;
            copyTargetObject.m_srvMailPicAttach = this.m_srvMailPicAttach;
            copyTargetObject.m_srvMailBeforeChk = this.m_srvMailBeforeChk;
            copyTargetObject.m_srvMailPopAddress = this.m_srvMailPopAddress;
            copyTargetObject.m_srvMailSmtpAddress = this.m_srvMailSmtpAddress;
            copyTargetObject.m_srvMailFromAddress = this.m_srvMailFromAddress;
            copyTargetObject.m_srvMailUserName = this.m_srvMailUserName;
            copyTargetObject.m_srvMailPassword = this.m_srvMailPassword;
            copyTargetObject.m_srvProxyFlag = this.m_srvProxyFlag;
            copyTargetObject.m_srvProxyPort = this.m_srvProxyPort;
            copyTargetObject.m_srvProxyAddress = this.m_srvProxyAddress;
            copyTargetObject.m_srvProxyExceptAdr = this.m_srvProxyExceptAdr;
            copyTargetObject.m_netNwLinkCheck = this.m_netNwLinkCheck;
            copyTargetObject.m_netNetCtrl = this.m_netNetCtrl;
            copyTargetObject.m_netHttpPort = this.m_netHttpPort;
            copyTargetObject.m_netFtpPort = this.m_netFtpPort;
            copyTargetObject.m_netComSpeed = this.m_netComSpeed;
            copyTargetObject.m_netMntComSpeed = this.m_netMntComSpeed;
            copyTargetObject.m_netDnsMode = this.m_netDnsMode;
            copyTargetObject.m_netDnsPrimary = this.m_netDnsPrimary;
            copyTargetObject.m_netDnsSecondary = this.m_netDnsSecondary;
            copyTargetObject.m_netDnsDomainName = this.m_netDnsDomainName;
            copyTargetObject.m_netDdnsMode = this.m_netDdnsMode;
            copyTargetObject.m_netDdnsAccessInterval = this.m_netDdnsAccessInterval;
            copyTargetObject.m_netDdnsUserName = this.m_netDdnsUserName;
            copyTargetObject.m_netDdnsPassword = this.m_netDdnsPassword;
            copyTargetObject.m_netDdnsHostName = this.m_netDdnsHostName;
            copyTargetObject.m_netSnmpCommunity = this.m_netSnmpCommunity;
            copyTargetObject.m_netSnmpContact = this.m_netSnmpContact;
            copyTargetObject.m_netSnmpSystemName = this.m_netSnmpSystemName;
            copyTargetObject.m_netSnmpLoacation = this.m_netSnmpLoacation;
            copyTargetObject.m_netPanpProtNum = this.m_netPanpProtNum;
            copyTargetObject.m_netPanpReTryCnt = this.m_netPanpReTryCnt;
            copyTargetObject.m_athUserAuth = this.m_athUserAuth;
            copyTargetObject.m_athHostAuth = this.m_athHostAuth;
            copyTargetObject.m_mainHourMeterWarn = this.m_mainHourMeterWarn;
            copyTargetObject.m_confEncrypt = this.m_confEncrypt;
            copyTargetObject.m_confEncryptPass = this.m_confEncryptPass;
            copyTargetObject.m_writeFlag = this.m_writeFlag;
            copyTargetObject.m_ndrModel = this.m_ndrModel;
            copyTargetObject.m_setupVer = this.m_setupVer;
            copyTargetObject.m_setupVerSum = this.m_setupVerSum;
            // 操作関数ポインタ用のハッシュテーブル
            if (null != m_fGetValue) {
                // The target builds its own table, so its delegates are bound to the target and
                // not to this instance. Tables that are null here stay as they were on the target.
                copyTargetObject.CreateGetValueTable();
            }

            // Hashtable.Clone gives a new table with the same keys and values. Adding or removing
            // entries in one table afterwards does not affect the other.
            if (null != m_tblCamMaker) {
                copyTargetObject.m_tblCamMaker = (Hashtable)m_tblCamMaker.Clone();      // カメラメーカー情報
            }
            if (null != m_tblCamModel) {
                copyTargetObject.m_tblCamModel = (Hashtable)m_tblCamModel.Clone();      // カメラモデル情報
            }
            if (null != m_tblCamCompress) {
                copyTargetObject.m_tblCamCompress = (Hashtable)m_tblCamCompress.Clone();// カメラ圧縮方式
            }


            // 操作関数ポインタ用のハッシュテーブル
            if (null != m_fSetValue) {
                // The set table is rebuilt on the target for the same reason as the get table
                // above, so the target's SetValue calls go to the target's own setters.
                copyTargetObject.CreateSetValueTable();
            }
            // The copy reports the same changed state as the source.
            copyTargetObject.m_flgChanged = this.m_flgChanged;
            // 操作関数ポインタ用のハッシュテーブル
            if (null != m_fChkValue) {
                // This is a shallow clone: the target holds the same delegate objects that this
                // table holds.
                copyTargetObject.m_fChkValue = (Hashtable)m_fChkValue.Clone();
            }
            copyTargetObject.m_errIpCheck = this.m_errIpCheck;

            // Both instances use one wording control after the copy.
            copyTargetObject.m_wordCtrl = this.m_wordCtrl;
            // 操作関数ポインタ用のハッシュテーブル  提示用文字列のハッシュテーブル
            if (null != m_tblStrings) {
                copyTargetObject.m_tblStrings = (Hashtable)m_tblStrings.Clone();
            }
            if (null != m_tblStrOnOff) {
                copyTargetObject.m_tblStrOnOff = (Hashtable)m_tblStrOnOff.Clone();
            }

            // 操作関数ポインタ用のハッシュテーブル  選択肢のハッシュテーブル
            if (null != m_fGetOption) {
                copyTargetObject.m_fGetOption = (Hashtable)m_fGetOption.Clone();
            }
            // 選択肢のインデックスへの変換用
            if (null != m_optOnOff) {
                // The elements are ints, so the cloned array is fully independent of the source.
                copyTargetObject.m_optOnOff = (int[])m_optOnOff.Clone();        // OFF/ON
            }
            if (null != m_optTimeZone) {
                copyTargetObject.m_optTimeZone = (int[])m_optTimeZone.Clone();  // 時間帯
            }
            if (null != m_optDateYear) {
                copyTargetObject.m_optDateYear = (int[])m_optDateYear.Clone();  // 年
            }
            if (null != m_optDateMonth) {
                copyTargetObject.m_optDateMonth = (int[])m_optDateMonth.Clone();// 月
            }
            if (null != m_optDateDay) {
                copyTargetObject.m_optDateDay = (int[])m_optDateDay.Clone();    // 日
            }
            if (null != m_optTimeHour23) {
                copyTargetObject.m_optTimeHour23 = (int[])m_optTimeHour23.Clone();// 時間(0～23)
            }
            if (null != m_optTimeHour24) {
                copyTargetObject.m_optTimeHour24 = (int[])m_optTimeHour24.Clone();// 時間(1～24)
            }
            if (null != m_optTimeMin) {
                copyTargetObject.m_optTimeMin = (int[])m_optTimeMin.Clone();    // 分
            }
            if (null != m_optLebel) {
                copyTargetObject.m_optLebel = (int[])m_optLebel.Clone();        // レベル
            }
            if (null != m_optCamPart) {
                copyTargetObject.m_optCamPart = (int[])m_optCamPart.Clone();    // カメラ分割
            }
            if (null != m_optDiskEnd) {
                copyTargetObject.m_optDiskEnd = (int[])m_optDiskEnd.Clone();    // 終了容量
            }
            if (null != m_optDiskRest) {
                copyTargetObject.m_optDiskRest = (int[])m_optDiskRest.Clone();  // 残量警告
            }
            if (null != m_fChkOption) {
                copyTargetObject.m_fChkOption = (Hashtable)m_fChkOption.Clone();
            }

            // 操作関数ポインタ用のハッシュテーブル  テキスト入力のハッシュテーブル
            if (null != m_fGetTxtProp) {
                copyTargetObject.m_fGetTxtProp = (Hashtable)m_fGetTxtProp.Clone();
            }

            // 操作関数ポインタ用のハッシュテーブル  レングス取得
            if (null != m_fGetLength) {
                copyTargetObject.m_fGetLength = (Hashtable)m_fGetLength.Clone();
            }

            // 操作関数ポインタ用のハッシュテーブル  空有効確認
            if (null != m_fIsEmpty) {
                copyTargetObject.m_fIsEmpty = (Hashtable)m_fIsEmpty.Clone();
            }

            // 操作関数ポインタ用のハッシュテーブル  セットした値をデータから消す
            if (null != m_fErase) {
                copyTargetObject.m_fErase = (Hashtable)m_fErase.Clone();
            }

            // 変換テーブル
            if (null != m_tblCamModelComp) {
                // These conversion tables are cloned in the same shallow way as the other
                // hashtables.
                copyTargetObject.m_tblCamModelComp = (Hashtable)m_tblCamModelComp.Clone();  // カメラモデル情報、圧縮
            }
            if (null != m_tblCamIfNo) {
                copyTargetObject.m_tblCamIfNo = (Hashtable)m_tblCamIfNo.Clone();            // カメラインターフェースポート番号
            }

        }

        /// <summary>
        /// 現在のインスタンスを複製します。
        /// </summary>
        /// <returns>複製されたインスタンス。</returns>
        public virtual RecProperties Copy()
        {
            // Always builds a plain RecProperties; a derived type keeps its own type only by
            // overriding this method. InitFuncs is not run on the new instance; Copy builds its get
            // and set tables and clones the others.
            RecProperties copyTargetObject = new RecProperties();

            // Fills the new instance through the protected Copy. A derived type that overrides
            // that method can add its own fields.
            Copy(copyTargetObject);

            // The returned object is a plain RecProperties even when this instance is a derived
            // type.
            return copyTargetObject;
        }

        #endregion
        #region 値の取得

        /// <summary>
        /// Looks up the delegate for propertyKind and calls it with both indexes unchanged. The
        /// delegate itself enforces any range on the indexes. A missing kind returns null from the
        /// Hashtable, and invoking it throws; a wrong delegate type throws at the cast. Both cases,
        /// and anything the delegate throws, are rethrown as a RecPropertiesException carrying the
        /// overload's signature text and the kind, without the original exception attached.
        /// </summary>
        public int GetValue(int propertyKind, int indexNum, int indexNum2, ref Rectangle itemValue)
        {
            int result = 0;
            try {
                GetValRectangle_dIdx getFunc = (GetValRectangle_dIdx)m_fGetValue[propertyKind];
                // The getter writes its value into the caller's Rectangle through ref. The int it
                // returns is passed back unchanged, and SetValue treats a nonzero result as a
                // failure.
                result = getFunc(indexNum, indexNum2, ref itemValue);
            } catch (Exception) {
                throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::GetValue(int,int,int,class System::Drawing::Rectangle %)", propertyKind);
            }
            return result;
        }

        /// <summary>
        /// Two-index string variant. SetValue(kind, i, j, string) calls this delegate first to read
        /// the current text.
        /// </summary>
        public int GetValue(int propertyKind, int indexNum, int indexNum2, ref string itemValue)
        {
            int result = 0;
            try {
                GetValString_dIdx getFunc = (GetValString_dIdx)m_fGetValue[propertyKind];
                result = getFunc(indexNum, indexNum2, ref itemValue);
            } catch (Exception) {
                throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::GetValue(int,int,int,class System::String ^%)", propertyKind);
            }
            return result;
        }

        /// <summary>
        /// Two-index bool variant. It works the same way, with a GetValBool_dIdx entry required.
        /// </summary>
        public int GetValue(int propertyKind, int indexNum, int indexNum2, ref bool itemValue)
        {
            int result = 0;
            try {
                GetValBool_dIdx getFunc = (GetValBool_dIdx)m_fGetValue[propertyKind];
                result = getFunc(indexNum, indexNum2, ref itemValue);
            } catch (Exception) {
                throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::GetValue(int,int,int,bool %)", propertyKind);
            }
            return result;
        }

        /// <summary>
        /// Two-index int variant. SetValue(kind, i, j, int) uses the same delegate to read the
        /// current value before it writes.
        /// </summary>
        public int GetValue(int propertyKind, int indexNum, int indexNum2, ref int itemValue)
        {
            int result = 0;
            try {
                GetValInt_dIdx getFunc = (GetValInt_dIdx)m_fGetValue[propertyKind];
                result = getFunc(indexNum, indexNum2, ref itemValue);
            } catch (Exception) {
                throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::GetValue(int,int,int,int %)", propertyKind);
            }
            return result;
        }

        /// <summary>
        /// The single-index overloads need _Idx delegates. A kind stored with a two-index delegate
        /// fails the cast here and raises a RecPropertiesException.
        /// </summary>
        public int GetValue(int propertyKind, int indexNum, ref string itemValue)
        {
            int result = 0;
            try {
                GetValString_Idx getFunc = (GetValString_Idx)m_fGetValue[propertyKind];
                result = getFunc(indexNum, ref itemValue);
            } catch (Exception) {
                throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::GetValue(int,int,class System::String ^%)", propertyKind);
            }
            return result;
        }

        /// <summary>
        /// The getter may replace the DateAndTime the caller passes in, since it is passed by ref.
        /// </summary>
        public int GetValue(int propertyKind, int indexNum, ref DateAndTime itemValue)
        {
            int result = 0;
            try {
                GetValDateTime_Idx getFunc = (GetValDateTime_Idx)m_fGetValue[propertyKind];
                result = getFunc(indexNum, ref itemValue);
            } catch (Exception) {
                throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::GetValue(int,int,class Lorvolin::Bus::AdminConsole::AcDocument::DateAndTime ^%)", propertyKind);
            }
            return result;
        }

        /// <summary>
        /// Single-index bool variant, needing a GetValBool_Idx entry.
        /// </summary>
        public int GetValue(int propertyKind, int indexNum, ref bool itemValue)
        {
            int result = 0;
            try {
                GetValBool_Idx getFunc = (GetValBool_Idx)m_fGetValue[propertyKind];
                result = getFunc(indexNum, ref itemValue);
            } catch (Exception) {
                throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::GetValue(int,int,bool %)", propertyKind);
            }
            return result;
        }

        /// <summary>
        /// Single-index int variant, needing a GetValInt_Idx entry.
        /// </summary>
        public int GetValue(int propertyKind, int indexNum, ref int itemValue)
        {
            int result = 0;
            try {
                GetValInt_Idx getFunc = (GetValInt_Idx)m_fGetValue[propertyKind];
                result = getFunc(indexNum, ref itemValue);
            } catch (Exception) {
                throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::GetValue(int,int,int %)", propertyKind);
            }
            return result;
        }

        /// <summary>
        /// The overloads from here on take no index and read a setting that has a single value.
        /// Because the array is passed by ref, the getter can replace the caller's array reference
        /// rather than only fill it.
        /// </summary>
        public int GetValue(int propertyKind, ref byte[] itemValue)
        {
            int result = 0;
            try {
                GetValArrayByte getFunc = (GetValArrayByte)m_fGetValue[propertyKind];
                result = getFunc(ref itemValue);
            } catch (Exception) {
                throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::GetValue(int,class cli::array<unsigned char,1> ^%)", propertyKind);
            }
            return result;
        }

        /// <summary>
        /// No-index Rectangle variant, needing a GetValRectangle entry.
        /// </summary>
        public int GetValue(int propertyKind, ref Rectangle itemValue)
        {
            int result = 0;
            try {
                GetValRectangle getFunc = (GetValRectangle)m_fGetValue[propertyKind];
                result = getFunc(ref itemValue);
            } catch (Exception) {
                throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::GetValue(int,class System::Drawing::Rectangle %)", propertyKind);
            }
            return result;
        }

        /// <summary>
        /// No-index string variant, needing a GetValString entry.
        /// </summary>
        public int GetValue(int propertyKind, ref string itemValue)
        {
            int result = 0;
            try {
                GetValString getFunc = (GetValString)m_fGetValue[propertyKind];
                result = getFunc(ref itemValue);
            } catch (Exception) {
                throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::GetValue(int,class System::String ^%)", propertyKind);
            }
            return result;
        }

        /// <summary>
        /// No-index DateAndTime variant, needing a GetValDateTime entry.
        /// </summary>
        public int GetValue(int propertyKind, ref DateAndTime itemValue)
        {
            int result = 0;
            try {
                GetValDateTime getFunc = (GetValDateTime)m_fGetValue[propertyKind];
                result = getFunc(ref itemValue);
            } catch (Exception) {
                throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::GetValue(int,class Lorvolin::Bus::AdminConsole::AcDocument::DateAndTime ^%)", propertyKind);
            }
            return result;
        }

        /// <summary>
        /// No-index bool variant, needing a GetValBool entry.
        /// </summary>
        public int GetValue(int propertyKind, ref bool itemValue)
        {
            int result = 0;
            try {
                GetValBool getFunc = (GetValBool)m_fGetValue[propertyKind];
                result = getFunc(ref itemValue);
            } catch (Exception) {
                throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::GetValue(int,bool %)", propertyKind);
            }
            return result;
        }

        /// <summary>
        /// No-index float variant, needing a GetValFloat entry.
        /// </summary>
        public int GetValue(int propertyKind, ref float itemValue)
        {
            int result = 0;
            try {
                GetValFloat getFunc = (GetValFloat)m_fGetValue[propertyKind];
                result = getFunc(ref itemValue);
            } catch (Exception) {
                throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::GetValue(int,float %)", propertyKind);
            }
            return result;
        }

        /// <summary>
        /// No-index int variant, needing a GetValInt entry.
        /// </summary>
        public int GetValue(int propertyKind, ref int itemValue)
        {
            int result = 0;
            try {
                GetValInt getFunc = (GetValInt)m_fGetValue[propertyKind];
                result = getFunc(ref itemValue);
            } catch (Exception) {
                throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::GetValue(int,int %)", propertyKind);
            }
            return result;
        }

        #endregion
        #region 値の設定

        /// <summary>
        /// Needs a setter in m_fSetValue and a matching getter in m_fGetValue under the same kind;
        /// if either is missing or of the wrong type, a RecPropertiesException is thrown that
        /// carries the kind and the value. If the current value cannot be read (a nonzero result),
        /// that code is returned, the setter is not called and the flag is left alone. Otherwise
        /// the flag is raised on any difference, and then the setter's result is returned.
        /// </summary>
        public int SetValue(int propertyKind, int indexNum, int indexNum2, Rectangle itemValue)
        {
            int result = 0;
            try {
                SetValRectangle_dIdx setFunc = (SetValRectangle_dIdx)m_fSetValue[propertyKind];
                GetValRectangle_dIdx getFunc = (GetValRectangle_dIdx)m_fGetValue[propertyKind];
                // If the getter succeeds without writing, the comparison below uses this empty
                // rectangle at 0,0 with size 0 by 0.
                Rectangle curValue = new Rectangle();
                result = getFunc(indexNum, indexNum2, ref curValue);
                if (result != 0) {
                    return result;
                }
                // 値が変わる場合は変更フラグを立てる
                if (curValue != itemValue) {
                    m_flgChanged = true;
                }
                // The setter runs even when the values are equal. The flag has already been raised
                // before this call, so it stays true even if the setter returns nonzero or throws.
                result = setFunc(indexNum, indexNum2, itemValue);
            } catch (Exception) {
                throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::SetValue(int,int,int,class System::Drawing::Rectangle)", propertyKind, itemValue);
            }
            return result;
        }

        /// <summary>
        /// String != compares contents, so null and an empty string count as different. A stored
        /// "abc" set again to "abc" leaves the flag alone.
        /// </summary>
        public int SetValue(int propertyKind, int indexNum, int indexNum2, string itemValue)
        {
            int result = 0;
            try {
                SetValString_dIdx setFunc = (SetValString_dIdx)m_fSetValue[propertyKind];
                GetValString_dIdx getFunc = (GetValString_dIdx)m_fGetValue[propertyKind];
                string curValue = string.Empty;
                result = getFunc(indexNum, indexNum2, ref curValue);
                if (result != 0) {
                    return result;
                }
                // 値が変わる場合は変更フラグを立てる
                if (curValue != itemValue) {
                    m_flgChanged = true;
                }
                result = setFunc(indexNum, indexNum2, itemValue);
            } catch (Exception) {
                throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::SetValue(int,int,int,class System::String ^)", propertyKind, itemValue);
            }
            return result;
        }

        /// <summary>
        /// Bool variant, which works the same way. Setting true over a stored false raises the flag
        /// before the setter runs.
        /// </summary>
        public int SetValue(int propertyKind, int indexNum, int indexNum2, bool itemValue)
        {
            int result = 0;
            try {
                SetValBool_dIdx setFunc = (SetValBool_dIdx)m_fSetValue[propertyKind];
                GetValBool_dIdx getFunc = (GetValBool_dIdx)m_fGetValue[propertyKind];
                bool curValue = false;
                result = getFunc(indexNum, indexNum2, ref curValue);
                if (result != 0) {
                    return result;
                }
                // 値が変わる場合は変更フラグを立てる
                if (curValue != itemValue) {
                    m_flgChanged = true;
                }
                result = setFunc(indexNum, indexNum2, itemValue);
            } catch (Exception) {
                throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::SetValue(int,int,int,bool)", propertyKind, itemValue);
            }
            return result;
        }

        /// <summary>
        /// Example: with 3 stored, setting 3 leaves the flag alone but still calls the setter.
        /// Setting 5 raises the flag first, and it stays raised even if the setter then returns a
        /// nonzero code.
        /// </summary>
        public int SetValue(int propertyKind, int indexNum, int indexNum2, int itemValue)
        {
            int result = 0;
            try {
                SetValInt_dIdx setFunc = (SetValInt_dIdx)m_fSetValue[propertyKind];
                GetValInt_dIdx getFunc = (GetValInt_dIdx)m_fGetValue[propertyKind];
                int curValue = 0;
                result = getFunc(indexNum, indexNum2, ref curValue);
                if (result != 0) {
                    return result;
                }
                // 値が変わる場合は変更フラグを立てる
                if (curValue != itemValue) {
                    m_flgChanged = true;
                }
                result = setFunc(indexNum, indexNum2, itemValue);
            } catch (Exception) {
                throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::SetValue(int,int,int,int)", propertyKind, itemValue);
            }
            return result;
        }

        /// <summary>
        /// Single-index string variant. It reads the current text with the GetValString_Idx
        /// delegate and compares it in the same way as the two-index string overload.
        /// </summary>
        public int SetValue(int propertyKind, int indexNum, string itemValue)
        {
            int result = 0;
            try {
                SetValString_Idx setFunc = (SetValString_Idx)m_fSetValue[propertyKind];
                GetValString_Idx getFunc = (GetValString_Idx)m_fGetValue[propertyKind];
                string curValue = string.Empty;
                result = getFunc(indexNum, ref curValue);
                if (result != 0) {
                    return result;
                }
                // 値が変わる場合は変更フラグを立てる
                if (curValue != itemValue) {
                    m_flgChanged = true;
                }
                // The setter's code is returned as is. Only the getter's result is checked before
                // writing.
                result = setFunc(indexNum, itemValue);
            } catch (Exception) {
                throw new RecPropertiesException("int __clrcall Lorvolin::Bus::AdminConsole::AcDocument::RecProperties::SetValue(int,int,class System::String ^)", propertyKind, itemValue);
            }
            return result;
        }

        #endregion
    }
}
