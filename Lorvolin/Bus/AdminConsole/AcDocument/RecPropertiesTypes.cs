/*
 * Defines the numbering that the recorder property code shares. It covers the item numbers that
 * address one setting in value, check and option calls, the return codes, the fixed choice values
 * of several options, and the delegate shapes with which RecProperties wraps its per-item methods
 * into function tables. TerminalDataNumber, PDXID and ePropName use one number space, so code can
 * pass an item between them through int. Names and spellings differ between the enums, so matching
 * must go by number. Delegates hand data back through ref parameters and keep the int result for a
 * status code such as ExportCmd or ERR_VALUE.
 */
using System.Drawing;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// レコーダプロパティの項目番号(RID)。GetValue/SetValue/CheckValue の propertyKind です。
    /// </summary>
    /// <remarks>Each value is the number that the set and check tables give the same item.</remarks>
    public enum TerminalDataNumber
    {
        /// <summary>
        /// Values are fixed numbers, not positions, and gaps such as 2 to 8 or 36 to 40 are left
        /// open. Members must keep their explicit values, and a new item needs its own number
        /// rather than the next free slot.
        /// </summary>
        CmnTelevisionEncodingSystem = 1,
        /// <summary>
        /// Basic system items run from 9 to 18. PDXID has no member for 11 (SysBasLockPass), and of
        /// the date items below it has none for 19 (SysDateDateTime).
        /// </summary>
        SysBasRecording = 9,
        SysBasAutoLock = 10,
        SysBasLockPass = 11,
        SysBasLanguage = 12,
        SysBasGoToLastMode = 13,
        SysBasErrorBuzzer = 14,
        SysBasErrorTime = 15,
        SysBasBlackOut = 16,
        SysBasAutoCopy = 17,
        SysBasPowerCtrl = 18,
        /// <summary>
        /// Date and time items run from 19 to 35 and share their numbers with the SYS_DATE_ members
        /// of PDXID.
        /// </summary>
        SysDateDateTime = 19,
        SysDateDateFormat = 20,
        SysDateTimeFormat = 21,
        SysDateTimeZone = 22,
        SysDateTimeAdjMode = 23,
        SysDateMasterHour = 24,
        SysDateSummerTimeSw = 25,
        /// <summary>
        /// The In and Out groups each hold year, month, day, hour and minute at consecutive numbers
        /// (26 to 30, 31 to 35). So an Out item is its In item plus 5: SysDateInHour is 29 and
        /// SysDateOutHour is 29 + 5 = 34.
        /// </summary>
        SysDateInYear = 26,
        SysDateInMonth = 27,
        SysDateInDay = 28,
        SysDateInHour = 29,
        SysDateInMinute = 30,
        SysDateOutYear = 31,
        SysDateOutMonth = 32,
        SysDateOutDay = 33,
        SysDateOutHour = 34,
        SysDateOutMinute = 35,
        /// <summary>
        /// Recording items are 41 and 42. PDXID also defines 40 (SYS_DATE_SUMMERTIME_TBL_DISP),
        /// which has no member here.
        /// </summary>
        RecBasRecType = 41,
        RecBasPowerManRec = 42,
        /// <summary>
        /// Items 50 to 54 form their own group, with 51 left unused. PDXID adds 55
        /// (EME_CAM_REC_TBL) right after them.
        /// </summary>
        EmeRecTime = 50,
        EmeCamRecRate = 52,
        EmeCamRecAudio = 53,
        EmeCamRecSd = 54,
        EveAlmOutTime = 57,
        EveAlmBuzzer = 58,
        /// <summary>
        /// Each of the three event groups lists channel, preset, preset display and output in the
        /// same order: 61/63/64/65, 72/74/75/76 and 99/100/101/102. PDXID adds the group's table
        /// number just after its output item (66, 77, 103).
        /// </summary>
        EveTermTrmCh = 61,
        EveTermTrmPreset = 63,
        EveTermTrmPresetDisp = 64,
        EveTermTrmOutput = 65,
        /// <summary>
        /// 70 and 71 are the alarm mode and port of the site group. PDXID holds 70 but not 71, and
        /// it has no preset or preset display item of any of the three event groups.
        /// </summary>
        EveSiteAlmMode = 70,
        EveSiteAlmPort = 71,
        EveSiteCamCh = 72,
        EveSiteCamPreset = 74,
        EveSiteCamPresetDisp = 75,
        EveSiteCamOutput = 76,
        EveCmdCamCh = 99,
        EveCmdCamPreset = 100,
        EveCmdCamPresetDisp = 101,
        EveCmdCamOutput = 102,
        /// <summary>
        /// Schedule period items run from 105 to 120, with start and end times split into hour and
        /// minute items (105/106, 107/108). PDXID adds 123 and 124 for the period table and its
        /// display form.
        /// </summary>
        SchTimeStartHour = 105,
        SchTimeStartMin = 106,
        SchTimeEndHour = 107,
        SchTimeEndMin = 108,
        SchTimeProgram = 112,
        SchTimeEvent = 113,
        SchTimeAlarmMode = 114,
        SchTimeFtpIntSend = 115,
        SchTimeFtpAlmSend = 116,
        SchTimeAlmPopup = 117,
        SchTimePanpSend = 118,
        SchTimeAlmMailSend = 119,
        SchTimeErrMailSend = 120,
        /// <summary>
        /// Per-camera schedule items run from 128 to 141, and the event pre and post parts each
        /// pair a rate with a time (134/135, 137/138). PDXID closes the group with 144
        /// (SCH_CAM_TBL).
        /// </summary>
        SchCamLiveRate = 128,
        SchCamLiveAudio = 129,
        SchCamManualRate = 131,
        SchCamScheduleRate = 133,
        SchCamEvtPreRate = 134,
        SchCamEvtPreTime = 135,
        SchCamEvtPostRate = 137,
        SchCamEvtPostTime = 138,
        SchCamAudio = 140,
        SchCamSd = 141,
        /// <summary>
        /// Special days use 145, 146 and 148, and PDXID adds 149 (SCH_SPECIAL_TBL) after them.
        /// </summary>
        SchSpecialMonth = 145,
        SchSpecialDay = 146,
        SchSpecialDate = 148,
        /// <summary>
        /// Camera items start at 185. CamNetAddress, CamNetPort, CamNetTitle, CamNetUser and
        /// CamNetPassword (190, 191, 193 to 195) have no PDXID member. PDXID adds 197
        /// (CAM_NETWORK_TBL) after the network group.
        /// </summary>
        CamIfNo = 185,
        CamNetMaker = 186,
        CamNetModelCompress = 187,
        CamNetModel = 188,
        CamNetCompress = 189,
        CamNetAddress = 190,
        CamNetPort = 191,
        CamNetGroup = 192,
        CamNetTitle = 193,
        CamNetUser = 194,
        CamNetPassword = 195,
        CamNetTimeZome = 196,
        /// <summary>
        /// 198 has no PDXID member. The group table there is CAM_GROUP_TBL, which takes a number
        /// from the trailing PDXID block (434) instead of an item number.
        /// </summary>
        CamGroupTitle = 198,
        /// <summary>
        /// The single-screen sequence uses 202 to 205 and the four-screen one uses 207 and 208.
        /// PDXID puts their tables at 206 and 209.
        /// </summary>
        CamSequenceMode = 201,
        CamStepScreen1seq = 202,
        CamStepPreset1seq = 203,
        CamStepPresetDis1seq = 204,
        CamStepInterval1seq = 205,
        CamStepScreen4seq = 207,
        CamStepInterval4seq = 208,
        /// <summary>
        /// Server items run from 210: NTP 210 to 215, FTP 216 to 229, mail 230 to 242 and proxy 243
        /// to 246. The address, user name, password, port and directory items here have no PDXID
        /// member. PDXID adds 240 (SRV_MAIL_TO_ADR_TBL) in the gap between 239 and 241.
        /// </summary>
        SrvNtp = 210,
        SrvNtpServerAddress = 211,
        SrvNtpMethod = 212,
        SrvNtpReqInterval = 213,
        SrvNtpReqHour = 214,
        SrvNtpReqMinute = 215,
        SrvFtpServerAddress = 216,
        SrvFtpUserName = 217,
        SrvFtpPassword = 218,
        SrvFtpCtrlMode = 219,
        SrvFtpIntSrvDir = 220,
        SrvFtpIntSendFile = 221,
        SrvFtpIntervalNum = 222,
        SrvFtpIntervalUnit = 223,
        SrvFtpIntCamCh = 224,
        SrvFtpAlmSrvDir = 226,
        SrvFtpAlmPreTime = 227,
        SrvFtpAlmPostTime = 228,
        SrvFtpAlter = 229,
        SrvMailAttachedPic = 230,
        SrvMailSmtpPortNum = 231,
        SrvMailSmtpSrvAdr = 232,
        SrvMailPopSrvAdr = 233,
        SrvMailAuthMethod = 234,
        SrvMailAuthUserName = 235,
        SrvMailAuthPassword = 236,
        SrvMailToAddress = 237,
        SrvMailErrMail = 238,
        SrvMailAlmMail = 239,
        SrvMailFromAddress = 241,
        SrvMailPopBefSmtp = 242,
        SrvProxy = 243,
        SrvProxySrvAddress = 244,
        SrvProxyPort = 245,
        SrvProxyExceptAdr = 246,
        /// <summary>
        /// Network items run from 247 to 304. The IPv4 block repeats DHCP, address, mask and
        /// gateway for four interfaces in steps of 4 (Cam 252, Pc 256, Net 260, Mnt 264), so the Pc
        /// gateway is 256 + 3 = 259. The IPv6 block repeats auto, address, prefix and gateway for
        /// three interfaces from 279. PDXID holds only the DHCP and auto item of each interface.
        /// </summary>
        NetNwLinkCheck = 247,
        NetNetCtrl = 248,
        NetPortMode = 249,
        NetHttpProt = 250,
        NetFtpProt = 251,
        NetIpv4CamDhcp = 252,
        NetIpv4CamIpAdr = 253,
        NetIpv4CamMask = 254,
        NetIpv4CamGateway = 255,
        NetIpv4PcDhcp = 256,
        NetIpv4PcIpAdr = 257,
        NetIpv4PcMask = 258,
        NetIpv4PcGateway = 259,
        NetIpv4NetDhcp = 260,
        NetIpv4NetIpAdr = 261,
        NetIpv4NetMask = 262,
        NetIpv4NetGateway = 263,
        NetIpv4MntDhcp = 264,
        NetIpv4MntIpAdr = 265,
        NetIpv4MntMask = 266,
        NetIpv4MntGateway = 267,
        NetLineSpeed = 270,
        NetMntLineSpeed = 271,
        NetDns = 272,
        NetDnsPrimary = 273,
        NetDnsSecondary = 274,
        NetDnsDomainName = 275,
        /// <summary>
        /// Port forwarding uses 276 and 277. PDXID puts its camera table at 278, the free number
        /// between these and the IPv6 block.
        /// </summary>
        NetPortForwarding = 276,
        NetPortNumCam = 277,
        NetIpv6CamAuto = 279,
        NetIpv6CamIpAdr = 280,
        NetIpv6CamPrefix = 281,
        NetIpv6CamGateway = 282,
        NetIpv6PcAuto = 283,
        NetIpv6PcIpAdr = 284,
        NetIpv6PcPrefix = 285,
        NetIpv6PcGateway = 286,
        NetIpv6MntAuto = 287,
        NetIpv6MntIpAdr = 288,
        NetIpv6MntPrefix = 289,
        NetIpv6MntGateway = 290,
        /// <summary>
        /// DDNS items run from 293 to 297. The DDNS service items added later are numbered 412 to
        /// 426 at the end of the list, not here.
        /// </summary>
        NetDdns = 293,
        NetDdnsUserName = 294,
        NetDdnsPassword = 295,
        NetDdnsInterrval = 296,
        NetDdnsHostName = 297,
        NetSnmpCommunity = 298,
        NetSnmpContact = 299,
        NetSnmpSystemName = 300,
        NetSnmpLocation = 301,
        /// <summary>
        /// PnP items run from 302 to 304, and PDXID adds 305 (NET_PANP_ADDRESS_TBL) after the
        /// address item.
        /// </summary>
        NetPanpPort = 302,
        NetPanpRetryCnt = 303,
        NetPanpAddress = 304,
        /// <summary>
        /// User items run from 327 to 388: admin 334 to 341, user 344 to 354, host 357 to 366 and
        /// level permissions 369 to 388. The admin, user and host groups each end with level,
        /// priority, start monitor, camera part, display and control in the same order.
        /// </summary>
        UsrBaseAuthUser = 327,
        UsrBaseAuthHost = 328,
        UsrAdminName = 334,
        UsrAdminPassword = 335,
        UsrAdminLevel = 336,
        UsrAdminPriority = 337,
        UsrAdminStartMoni = 338,
        UsrAdminCamPart = 339,
        UsrAdminCamDisp = 340,
        UsrAdminCamCtrl = 341,
        UsrUserName = 344,
        UsrUserPassword = 345,
        UsrUserChgPass = 346,
        UsrUserChgPassDate = 347,
        UsrUserRegFlg = 348,
        UsrUserLevel = 349,
        UsrUserPriority = 350,
        UsrUserStartMoni = 351,
        UsrUserCamPart = 352,
        UsrUserCamDisp = 353,
        UsrUserCamCtrl = 354,
        UsrHostIpAdr = 357,
        UsrHostRegFlg = 360,
        UsrHostLevel = 361,
        UsrHostPriority = 362,
        UsrHostStartMoni = 363,
        UsrHostCamPart = 364,
        UsrHostCamDisp = 365,
        UsrHostCamCtrl = 366,
        /// <summary>
        /// ePropName carries only 369 to 374 of the level permission items.
        /// </summary>
        UsrLevelSetup = 369,
        UsrLevelSetupSimple = 370,
        UsrLevelSetupCam = 371,
        UsrLevelSetupComm = 372,
        UsrLevelSetupServer = 373,
        UsrLevelSetupNet = 374,
        UsrLevelSetupUser = 375,
        UsrLevelSetupMaint = 376,
        UsrLevelCamCtrl = 377,
        UsrLevelErrorLog = 378,
        UsrLevelAccessLog = 379,
        UsrLevelEventLog = 380,
        UsrLevelNetworkLog = 381,
        UsrLevelAlarmReset = 382,
        UsrLevelErrorReset = 383,
        UsrLevelAlarmSpnd = 384,
        UsrLevelManualRec = 385,
        UsrLevelPlay = 386,
        UsrLevelSdRec = 387,
        UsrLevelCopy = 388,
        /// <summary>
        /// Maintenance disk items run from 390 to 400. 399 (MntDiskSafetyMode) is the only item of
        /// the group missing from both PDXID and ePropName.
        /// </summary>
        MntDiskEndNomal = 390,
        MntDiskEndEvent = 391,
        MntDiskEndCopy = 392,
        MntDiskEnd = 393,
        MntDiskRestNomal = 394,
        MntDiskRestEvent = 395,
        MntDiskRestCopy = 396,
        MntDiskRest = 397,
        MntDiskHourMeter = 398,
        MntDiskSafetyMode = 399,
        MntDiskDelAuto = 400,
        /// <summary>
        /// Items 401 to 410 (encryption, SRoot and Info) appear in neither PDXID nor ePropName.
        /// </summary>
        ConfEncrypt = 401,
        ConfEncryptPass = 402,
        SRootFlag = 403,
        SRootIPAdr = 404,
        SRootNetMask = 405,
        SRootGateway = 406,
        InfoWriteFlag = 407,
        InfoNdrModel = 408,
        InfoSetUpVer = 409,
        InfoSetUpVerSum = 410,
        /// <summary>
        /// DDNS service items run from 412 to 426. They start with a mode and three enable
        /// switches, then give each service an access interval, a registration status and two URLs
        /// (or a host name for the last service), in steps of 4 from 416, 420 and 424. ePropName
        /// repeats all fifteen, while PDXID holds only the mode, the enables and the three
        /// intervals.
        /// </summary>
        NetDdnsMode = 412,
        NetDdnsTr069Enable = 413,
        NetDdnsViewNetEnable = 414,
        NetDdnsUpdateEnable = 415,
        NetDdnsTr069AccessInterval = 416,
        NetDdnsTr069RegistStatus = 417,
        NetDdnsTr069RecorderURL = 418,
        NetDdnsTr069ServiceURL = 419,
        NetDdnsViewNetAccessInterval = 420,
        NetDdnsViewNetRegistStatus = 421,
        NetDdnsViewNetRecorderURL = 422,
        NetDdnsViewNetServiceURL = 423,
        NetDdnsUpdateAccessInterval = 424,
        NetDdnsUpdateRegistStatus = 425,
        /// <summary>
        /// This is the highest item number, and PDXID.SCH_TIME_COPY_DATE is defined as it plus 1
        /// (427). Changing this value moves every trailing PDXID member with it. A new item above
        /// 426 would land on numbers those members already use unless the anchor there is moved to
        /// it.
        /// </summary>
        NetDdnsUpdateHostName = 426,
    }

    /// <summary>
    /// pdx定義書の項目番号。GetOption/GetArrayLength の propertyKind です(TerminalDataNumber と同じ番号)。
    /// </summary>
    /// <remarks>The members from SCH_TIME_COPY_DATE on appear in no other table, so no file gives
    /// their number; they are numbered on after the last item number and only need to be distinct.</remarks>
    public enum PDXID
    {
        /// <summary>
        /// The table members take numbers that TerminalDataNumber leaves free: 40, 55, 66, 77, 103,
        /// 123, 124, 144, 149, 197, 206, 209, 240, 278, 305, 355 and 367.
        /// </summary>
        CMN_TELEVISION_ENCODING_SYSTEM = 1,
        SYS_BAS_RECORDING = 9,
        SYS_BAS_AUTOLOCK = 10,
        SYS_BAS_LANGUAGE = 12,
        SYS_BAS_GOTO_LASTMODE = 13,
        SYS_BAS_ERRORBUZZER = 14,
        SYS_BAS_ERRORTIME = 15,
        SYS_BAS_BLACKOUT = 16,
        SYS_BAS_AUTOCOPY = 17,
        SYS_BAS_POWERCTRL = 18,
        SYS_DATE_DATEFORMAT = 20,
        SYS_DATE_TIMEFORMAT = 21,
        /// <summary>
        /// 22 and 23 carry other names than TerminalDataNumber.SysDateTimeZone and
        /// SysDateTimeAdjMode, so only the number ties them together.
        /// </summary>
        SYS_DATE_DISPLAY_MODE = 22,
        SYS_DATE_SETTING_MODE = 23,
        SYS_DATE_MASTER_HOUR = 24,
        SYS_DATE_SUMMERTIME_ONOFF = 25,
        SYS_DATE_IN_YEAR = 26,
        SYS_DATE_IN_MONTH = 27,
        SYS_DATE_IN_DAY = 28,
        SYS_DATE_IN_HOUR = 29,
        SYS_DATE_IN_MINUTE = 30,
        SYS_DATE_OUT_YEAR = 31,
        SYS_DATE_OUT_MONTH = 32,
        SYS_DATE_OUT_DAY = 33,
        SYS_DATE_OUT_HOUR = 34,
        SYS_DATE_OUT_MINUTE = 35,
        SYS_DATE_SUMMERTIME_TBL_DISP = 40,
        REC_BAS_RECTYPE = 41,
        REC_BAS_POWERMAN_REC = 42,
        EME_REC_TIME = 50,
        EME_CAM_REC_RATE = 52,
        EME_CAM_REC_AUDIO = 53,
        EME_CAM_REC_SD = 54,
        EME_CAM_REC_TBL = 55,
        EVE_ALM_OUT_TIME = 57,
        EVE_ALM_BUZZER = 58,
        EVE_TERM_TRM_CH = 61,
        EVE_TERM_TRM_OUTPUT = 65,
        EVE_TERM_TRM_TBL = 66,
        EVE_SITE_ALM_MODE = 70,
        EVE_SITE_CAM_CH = 72,
        EVE_SITE_CAM_OUTPUT = 76,
        EVE_SITE_CAM_TBL = 77,
        EVE_CMD_CAM_CH = 99,
        EVE_CMD_CAM_OUTPUT = 102,
        EVE_CMD_CAM_TBL = 103,
        SCH_TIME_START_HOUR = 105,
        SCH_TIME_START_MIN = 106,
        SCH_TIME_END_HOUR = 107,
        SCH_TIME_END_MIN = 108,
        SCH_TIME_PROGRAM = 112,
        SCH_TIME_EVENT = 113,
        SCH_TIME_ALARM_MODE = 114,
        SCH_TIME_FTP_INT_SEND = 115,
        SCH_TIME_FTP_ALM_SEND = 116,
        SCH_TIME_ALM_POPUP = 117,
        SCH_TIME_PANP_SEND = 118,
        SCH_TIME_ALM_MAIL_SEND = 119,
        SCH_TIME_ERR_MAIL_SEND = 120,
        SCH_TIME_PERIOD_TBL = 123,
        SCH_TIME_PERIOD_TBL_DISP = 124,
        SCH_CAM_LIVE_RATE = 128,
        SCH_CAM_LIVE_AUDIO = 129,
        SCH_CAM_MANUAL_RATE = 131,
        SCH_CAM_SCHEDULE_RATE = 133,
        SCH_CAM_EVT_PRE_RATE = 134,
        SCH_CAM_EVT_PRE_TIME = 135,
        SCH_CAM_EVT_POST_RATE = 137,
        SCH_CAM_EVT_POST_TIME = 138,
        SCH_CAM_AUDIO = 140,
        SCH_CAM_SD = 141,
        SCH_CAM_TBL = 144,
        SCH_SPECIAL_MONTH = 145,
        SCH_SPECIAL_DAY = 146,
        SCH_SPECIAL_DATE = 148,
        SCH_SPECIAL_TBL = 149,
        CAM_IF_NO = 185,
        CAM_NET_MAKER = 186,
        CAM_NET_MODEL_COMPRESS = 187,
        CAM_NET_MODEL = 188,
        CAM_NET_COMPRESS = 189,
        CAM_NET_GROUP = 192,
        CAM_NET_TIMEZOME = 196,
        CAM_NETWORK_TBL = 197,
        CAM_SEQUENCE_MODE = 201,
        CAM_STEP_SCREEN_1SEQ = 202,
        CAM_STEP_INTERVAL_1SEQ = 205,
        CAM_STEP_1SEQ_TBL = 206,
        CAM_STEP_SCREEN_4SEQ = 207,
        CAM_STEP_INTERVAL_4SEQ = 208,
        CAM_STEP_4SEQ_TBL = 209,
        SRV_NTP = 210,
        SRV_NTP_METHOD = 212,
        SRV_NTP_REQ_INTERVAL = 213,
        SRV_NTP_REQ_HOUR = 214,
        SRV_NTP_REQ_MIN = 215,
        SRV_FTP_CTRL_MODE = 219,
        SRV_FTP_INT_SENDFILE = 221,
        SRV_FTP_INTERVAL_NUM = 222,
        SRV_FTP_INTERVAL_UNIT = 223,
        SRV_FTP_INT_CAM_CH = 224,
        SRV_FTP_ALM_PRE_TIME = 227,
        SRV_FTP_ALM_POST_TIME = 228,
        SRV_FTP_ALTER = 229,
        SRV_MAIL_ATTACHED = 230,
        SRV_MAIL_AUTH = 234,
        SRV_MAIL_ERR_MAIL = 238,
        SRV_MAIL_ALM_MAIL = 239,
        SRV_MAIL_TO_ADR_TBL = 240,
        SRV_MAIL_POP_BEF_SMTP = 242,
        SRV_PROXY = 243,
        NET_NW_LINK_CHECK = 247,
        NET_NETCTRL = 248,
        NET_PORT_MODE = 249,
        NET_IPV4_CAM_DHCP = 252,
        NET_IPV4_PC_DHCP = 256,
        NET_IPV4_NET_DHCP = 260,
        NET_IPV4_MNT_DHCP = 264,
        NET_LINE_SPEED = 270,
        NET_MNT_LINE_SPEED = 271,
        NET_DNS = 272,
        NET_PORT_FORWARDING = 276,
        NET_PORT_FW_CAM_TBL = 278,
        NET_IPV6_CAM_AUTO = 279,
        NET_IPV6_PC_AUTO = 283,
        NET_IPV6_MNT_AUTO = 287,
        NET_DDNS = 293,
        NET_DDNS_INTERRVAL = 296,
        NET_PANP_RETRY_CNT = 303,
        NET_PANP_ADDRESS_TBL = 305,
        USR_BASE_AUTH_USER = 327,
        USR_BASE_AUTH_HOST = 328,
        USR_ADMIN_LEVEL = 336,
        USR_ADMIN_PRIORITY = 337,
        USR_ADMIN_STARTMONI = 338,
        USR_ADMIN_CAM_PART = 339,
        USR_ADMIN_CAM_DISP = 340,
        USR_ADMIN_CAM_CTRL = 341,
        USR_USER_CHG_PASS = 346,
        USR_USER_REGFLG = 348,
        USR_USER_LEVEL = 349,
        USR_USER_PRIORITY = 350,
        USR_USER_STARTMONI = 351,
        USR_USER_CAM_PART = 352,
        USR_USER_CAM_DISP = 353,
        USR_USER_CAM_CTRL = 354,
        USR_USER_TBL = 355,
        USR_HOST_REGFLG = 360,
        USR_HOST_LEVEL = 361,
        USR_HOST_PRIORITY = 362,
        USR_HOST_STARTMONI = 363,
        USR_HOST_CAM_PART = 364,
        USR_HOST_CAM_DISP = 365,
        USR_HOST_CAM_CTRL = 366,
        USR_HOST_TBL = 367,
        USR_LEVEL_SETUP = 369,
        USR_LEVEL_SETUP_SIMPLE = 370,
        USR_LEVEL_SETUP_CAM = 371,
        USR_LEVEL_SETUP_COMM = 372,
        USR_LEVEL_SETUP_SERVER = 373,
        USR_LEVEL_SETUP_NET = 374,
        USR_LEVEL_SETUP_USER = 375,
        USR_LEVEL_SETUP_MAINT = 376,
        /// <summary>
        /// The SETUP_ prefix continues past 376 here, although TerminalDataNumber drops it from 377
        /// (UsrLevelCamCtrl) on.
        /// </summary>
        USR_LEVEL_SETUP_CAMCTRL = 377,
        USR_LEVEL_SETUP_ERRORLOG = 378,
        USR_LEVEL_SETUP_ACCESSLOG = 379,
        USR_LEVEL_SETUP_EVENTLOG = 380,
        USR_LEVEL_SETUP_NETWORKLOG = 381,
        USR_LEVEL_SETUP_ALARMRESET = 382,
        USR_LEVEL_SETUP_ERRORRESET = 383,
        USR_LEVEL_SETUP_ALARMSPND = 384,
        USR_LEVEL_SETUP_MANUAL_REC = 385,
        USR_LEVEL_SETUP_PLAY = 386,
        USR_LEVEL_SETUP_SD_REC = 387,
        USR_LEVEL_SETUP_COPY = 388,
        MNT_DISK_END_NOMAL = 390,
        MNT_DISK_END_EVENT = 391,
        MNT_DISK_END_COPY = 392,
        MNT_DISK_END = 393,
        MNT_DISK_REST_NOMAL = 394,
        MNT_DISK_REST_EVENT = 395,
        MNT_DISK_REST_COPY = 396,
        MNT_DISK_REST = 397,
        MNT_DISK_HOUR_METER = 398,
        MNT_DISK_DEL_AUTO = 400,
        NET_DDNS_MODE = 412,
        NET_DDNS_TR069_ENABLE = 413,
        NET_DDNS_VIEWNET_ENABLE = 414,
        NET_DDNS_UPDATE_ENABLE = 415,
        NET_DDNS_TR069_ACCESS_INTERVAL = 416,
        NET_DDNS_VIEWNET_ACCESS_INTERVAL = 420,
        NET_DDNS_UPDATE_ACCESS_INTERVAL = 424,
        /// <summary>
        /// 426 + 1 gives 427, and each following member adds 1, so SCH_CAM_COPY_PG is 428 and
        /// S4ROOT_TBL, the nineteenth member, is 445. Reordering these members changes their
        /// numbers, and inserting one shifts every member after it.
        /// </summary>
        SCH_TIME_COPY_DATE = (int)TerminalDataNumber.NetDdnsUpdateHostName + 1,
        SCH_CAM_COPY_PG,
        SYS_DATE_SUMMERTIME_TBL,
        SCH_TIME_DATE_TBL,
        SCH_TIME_DATE_TBL_DISP,
        SCH_PROGRAM_TBL,
        SCH_PROGRAM_TBL_DISP,
        CAM_GROUP_TBL,
        CAM_GROUP_TBL_DISP,
        SRV_FTP_INT_CAM_TBL,
        /// <summary>
        /// The admin table and the per-camera user tables get numbers from this trailing block,
        /// unlike USR_USER_TBL (355) and USR_HOST_TBL (367) above.
        /// </summary>
        USR_ADMIN_TBL,
        USR_ADMIN_CAM_TBL,
        USR_USER_CAM_TBL,
        USR_HOST_CAM_TBL,
        USR_LEVEL_TBL,
        S1ROOT_TBL,
        S2ROOT_TBL,
        S3ROOT_TBL,
        S4ROOT_TBL,
    }

    /// <summary>
    /// 新項目のチェック関数が GetOption/ChkStrings に渡すプロパティ番号(RID)。
    /// </summary>
    public enum ePropName
    {
        /// <summary>
        /// Only the host user items (360 to 366), the first six level items, the disk items and the
        /// DDNS service items are here, each at its TerminalDataNumber number. For example,
        /// enPROP_USERHOST_REGIST is 360, as is UsrHostRegFlg.
        /// </summary>
        enPROP_USERHOST_REGIST = 360,
        enPROP_USERHOST_LEVEL = 361,
        enPROP_USERHOST_PRIORITY = 362,
        enPROP_USERHOST_START_MONITORING = 363,
        enPROP_USERHOST_ADD_CAM_PART = 364,
        enPROP_USERHOST_CAM_DISP = 365,
        enPROP_USERHOST_CAM_CTRL = 366,
        enPROP_USERLEVEL_SETUP = 369,
        enPROP_USERLEVEL_SETUP_SIMPLE = 370,
        enPROP_USERLEVEL_SETUP_CAM = 371,
        enPROP_USERLEVEL_SETUP_COMM = 372,
        enPROP_USERLEVEL_SETUP_SERVER = 373,
        enPROP_USERLEVEL_SETUP_NET = 374,
        /// <summary>
        /// Normal, event and copy use 390 to 392 and 394 to 396, each set followed by the item
        /// without a suffix (393, 397). 399 is absent, as in PDXID.
        /// </summary>
        enPROP_MAINTEDISKEND_NORMAL = 390,
        enPROP_MAINTEDISKEND_EVENT = 391,
        enPROP_MAINTEDISKEND_COPY = 392,
        enPROP_MAINTEDISK_END = 393,
        enPROP_MAINTEDISKREST_NORMAL = 394,
        enPROP_MAINTEDISKREST_EVENT = 395,
        enPROP_MAINTEDISKREST_COPY = 396,
        enPROP_MAINTEDISK_REST = 397,
        enPROP_MAINTEDISK_HOUR_METER = 398,
        enPROP_MAINTEDISK_DEL_AUTO = 400,
        enPROP_SYSDDNS_DDNS_MODE = 412,
        enPROP_SYSDDNS_DDNSTR069_ENABLE = 413,
        enPROP_SYSDDNS_DDNSVIEWNET_ENABLE = 414,
        enPROP_SYSDDNS_DDNSUPDATE_ENABLE = 415,
        enPROP_SYSDDNS_DDNSTR069_ACCESS_INTERVAL = 416,
        enPROP_SYSDDNS_DDNSTR069_REGIST_STATUS = 417,
        enPROP_SYSDDNS_DDNSTR069_RECORDER_URL = 418,
        enPROP_SYSDDNS_DDNSTR069_SERVICE_URL = 419,
        enPROP_SYSDDNS_DDNSVIEWNET_ACCESS_INTERVAL = 420,
        enPROP_SYSDDNS_DDNSVIEWNET_REGIST_STATUS = 421,
        enPROP_SYSDDNS_DDNSVIEWNET_RECORDER_URL = 422,
        enPROP_SYSDDNS_DDNSVIEWNET_SERVICE_URL = 423,
        enPROP_SYSDDNS_DDNSUPDATE_ACCESS_INTERVAL = 424,
        enPROP_SYSDDNS_DDNSUPDATE_REGIST_STATUS = 425,
        enPROP_SYSDDNS_DDNSUPDATE_HOST_NAME = 426,
    }

    /// <summary>
    /// チェック/オプション取得の戻り値。
    /// </summary>
    public enum ExportCmd
    {
        /// <summary>成功 (00)</summary>
        ERR_CD_SUCCESS = 0,
        /// <summary>(49)該当フォーマットの機能はありません。</summary>
        ERR_CD_NOT_PROVIDED_FORMAT = 49,
        /// <summary>値または長さが不正です(番号はどのファイルにもなく、他と重ならないことだけが要る)。</summary>
        ERR_CD_INVALID_VALUES_OR_LENGTH,
    }

    /// <summary>
    /// 基底の既定(その機種にない項目)の戻り値。
    /// </summary>
    public enum ERR_VALUE
    {
        /// <summary>指定データなし。番号はどのファイルにもなく、呼び出し側が成功(0)と区別できればよい。</summary>
        ERR_DI_DATA_NO_EXISTENT = 1,
    }

    /// <summary>OFF/ON の選択肢(m_optOnOff = { 0, 1 })。</summary>
    public enum eOnOff
    {
        /// <summary>
        /// ENM_OFF is 0 and ENM_ON is 1, so a stored 0/1 value compares with the cast enum without
        /// mapping. A cast to eOnOff is not checked, so (eOnOff)2 gives an unnamed value.
        /// </summary>
        ENM_OFF = 0,
        ENM_ON = 1,
    }

    /// <summary>放送方式(m_CmnTelevisionEncodingType: 1:NTSC/2:PAL)。</summary>
    public enum ePAL_NTSC
    {
        /// <summary>
        /// The values start at 1, so 0, which is also default(ePAL_NTSC), names neither system.
        /// </summary>
        ENM_NTSC = 1,
        ENM_PAL = 2,
    }

    /// <summary>時(0～23)。</summary>
    public enum eHour
    {
        /// <summary>
        /// An explicit 0 followed by implicit increments gives HOUR_n the value n, so (eHour)h maps
        /// to HOUR_h for h from 0 to 23. Casting 24 or -1 to eHour gives an unnamed value.
        /// </summary>
        HOUR_0 = 0, HOUR_1, HOUR_2, HOUR_3, HOUR_4, HOUR_5, HOUR_6, HOUR_7, HOUR_8, HOUR_9, HOUR_10, HOUR_11,
        HOUR_12, HOUR_13, HOUR_14, HOUR_15, HOUR_16, HOUR_17, HOUR_18, HOUR_19, HOUR_20, HOUR_21, HOUR_22, HOUR_23,
    }

    // The option values of the enums below appear in no file; the members stand in the order of
    // the option lists and are numbered by the compiler.

    /// <summary>言語の選択肢。</summary>
    public enum eLanguage { ENM_JPN, ENM_CHN, ENM_CHT, ENM_KOR, ENM_ENG, ENM_AUS, ENM_UND, ENM_ALL }

    /// <summary>起動時の画面の選択肢。</summary>
    public enum eGoToLastMode { ENM_REC_PLAY, ENM_LIVE, ENM_TIME_PROG, ENM_MOTION, ENM_ALARM_INFO }

    /// <summary>ブラックアウトの選択肢。</summary>
    public enum eBlackOut { ENM_OFF, ENM_5SEC, ENM_10SEC, ENM_15SEC, ENM_30SEC, ENM_60SEC, ENM_PLAY, ENM_PAUSE }

    /// <summary>日付形式の選択肢。</summary>
    public enum eDateFormat { ENM_YMD, ENM_MDY, ENM_DMY }

    /// <summary>時刻形式の選択肢。</summary>
    public enum eTimeFormat { ENM_24HOUR, ENM_12HOUR }

    /// <summary>時刻調整方式の選択肢。</summary>
    public enum eTimeAdjMode { ENM_ADJ_CNT, ENM_ADJ_MASTER, ENM_ADJ_MEM_MASTER }

    /// <summary>スケジュールの曜日の選択肢。</summary>
    public enum eScheduleWeek { ENM_SUN, ENM_MON, ENM_TUE, ENM_WED, ENM_THR, ENM_FRI, ENM_SAT, ENM_MON_FRI, ENM_MON_SAT }

    public partial class RecProperties
    {
        // Getter, check, option, length, empty and erase delegates of the function tables; each
        // one has the shape of the methods that the tables wrap in it (setters: .13 and .14).
        protected delegate int GetValInt(ref int value);
        /// <summary>
        /// The _Idx forms take one index and the _dIdx forms take two, ahead of the ref output. The
        /// value is written into the caller's variable while the int result stays free for the
        /// status.
        /// </summary>
        protected delegate int GetValInt_Idx(int index, ref int value);
        protected delegate int GetValInt_dIdx(int index, int index2, ref int value);
        protected delegate int GetValBool(ref bool value);
        protected delegate int GetValBool_Idx(int index, ref bool value);
        protected delegate int GetValBool_dIdx(int index, int index2, ref bool value);
        protected delegate int GetValString(ref string value);
        protected delegate int GetValString_Idx(int index, ref string value);
        protected delegate int GetValString_dIdx(int index, int index2, ref string value);
        /// <summary>
        /// DateAndTime and Rectangle also come back through ref, so the callee writes straight into
        /// the caller's variable.
        /// </summary>
        protected delegate int GetValDateTime(ref DateAndTime value);
        protected delegate int GetValDateTime_Idx(int index, ref DateAndTime value);
        protected delegate int GetValFloat(ref float value);
        /// <summary>
        /// The byte array is passed by ref, so the getter can replace the caller's array reference
        /// and not only its contents.
        /// </summary>
        protected delegate int GetValArrayByte(ref byte[] value);
        protected delegate int GetValRectangle(ref Rectangle value);
        protected delegate int GetValRectangle_dIdx(int index, int index2, ref Rectangle value);

        /// <summary>
        /// Check delegates take the value by value and return only a status. The _Cond and _dCond
        /// forms pass one or two extra ints ahead of the value.
        /// </summary>
        protected delegate int ChkValInt(int value);
        protected delegate int ChkValInt_Cond(int condition, int value);
        protected delegate int ChkValInt_dCond(int condition, int condition2, int value);
        protected delegate int ChkValBool(bool value);
        protected delegate int ChkValString(string value);
        protected delegate int ChkValString_Cond(int condition, string value);
        /// <summary>
        /// This check takes an IPv4AddrIO array and an int ahead of the string, so it sees more
        /// than the single value it judges.
        /// </summary>
        protected delegate int ChkValString_CondIPv4(IPv4AddrIO[] condition, int condition2, string value);
        protected delegate int ChkValFloat_Cond(int condition, float value);
        protected delegate int ChkValRectangle(Rectangle value);
        protected delegate int ChkValRectangle_dIdx(int condition, int condition2, Rectangle value);
        /// <summary>
        /// Array checks receive the whole array in one call, so a rule that spans several elements
        /// can be applied there.
        /// </summary>
        protected delegate int ChkValArrayString(string[] value);
        protected delegate int ChkValArrayIPv4Addr(IPv4AddrIO[] value);
        protected delegate int ChkValArrayIPv6Addr(IPv6Address[] value);
        protected delegate int ChkValArrayTimeTable(TimeTable[] value);
        protected delegate int ChkValTimeTable(TimeTable value);
        /// <summary>
        /// The schedule and emergency record checks receive the entry index with its value, so the
        /// check knows which entry it is judging.
        /// </summary>
        protected delegate int ChkValSchRec_Idx(int index, SchRecIO value);
        protected delegate int ChkValEmeRec_Idx(int index, EmeRecIO value);
        protected delegate int ChkValDate(DateIO value);
        protected delegate int ChkValTime(TimeIO value);
        protected delegate int ChkValDateTime(DateAndTime value);
        protected delegate int ChkValSummerTime(SummerTime value);

        /// <summary>
        /// Option getters fill an int, float or string array through ref, and the _Cond and _dCond
        /// forms pick the list by one or two condition ints.
        /// </summary>
        protected delegate int GetOptNone(ref int[] propOptions);
        protected delegate int GetOpt_Cond(int condition, ref int[] propOptions);
        protected delegate int GetOpt_dCond(int condition, int condition2, ref int[] propOptions);
        protected delegate int GetOptFloat_Cond(int condition, ref float[] propOptions);
        protected delegate int GetOptString(ref string[] propOptions);
        /// <summary>
        /// The rectangle option getters hand back one Rectangle rather than an array of choices.
        /// </summary>
        protected delegate int GetOptRectangle(ref Rectangle propOptions);
        protected delegate int GetOptRectangle_dCond(int condition, int condition2, ref Rectangle propOptions);

        /// <summary>
        /// These last delegates read text properties and array lengths, ask whether the entry at
        /// one or two indexes is empty, and erase an entry. Erase has no ref output, so its int
        /// result is all the caller gets back.
        /// </summary>
        protected delegate int GetTextProp(ref TextProperty properties);
        protected delegate int GetArrayLen(ref int value);
        protected delegate int IsEmpty_Idx(int index, ref bool empty);
        protected delegate int IsEmpty_dIdx(int index, int index2, ref bool empty);
        protected delegate int Erase_Idx(int index);
        protected delegate int Erase_dIdx(int index, int index2);
    }
}
