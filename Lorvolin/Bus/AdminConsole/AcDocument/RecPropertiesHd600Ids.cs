/*
 * Gives every HD600 property kind a fixed int in three classes of constants that refer to one
 * another, so that get/set, check and array-initialisation lookups use the same key for the same
 * property. AcIndex holds the primary numbers. RecPropertyId and TagCode mostly reuse those
 * numbers by name instead of declaring their own. The few that don't either cast an enum member or
 * continue the 1001-based count. All members are const, so their values are compiled into every
 * caller, and a changed number takes effect only after the referencing code is rebuilt.
 */
namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// HD600系のGetValue/SetValueテーブルのプロパティ種別。
    /// The tables are Hashtables looked up by an int propertyKind, so the IDs are int constants (an
    /// enum member would box as another key). Where a base table keys the same handler by a number,
    /// that number is used; the other numbers appear in no file and only need to be distinct, so
    /// they are counted from 1001, above every ID the base tables use.
    /// </summary>
    public static class AcIndex
    {
        /// <summary>
        /// The count has no gaps: each ID from the run is one more than the previous one, skipping
        /// only the four preset entries that take enum values, so 1001 here through 1108 at the end
        /// gives 108 numbers. A new ID has to go past 1110, because TagCode already takes 1109 and
        /// 1110 from the same count.
        /// </summary>
        public const int EVE_SIMPLE_SETUP = 1001;
        public const int TIME_SIMPLE_SETUP = 1002;
        public const int TIME_SIMPLE_SETUP_START_DATE = 1003;
        public const int TIME_SIMPLE_SETUP_END_DATE = 1004;
        public const int TIME_SIMPLE_SETUP_WEEK = 1005;
        public const int TIME_SIMPLE_SETUP_RATE = 1006;
        public const int TIME_SIMPLE_SETUP_QUALITY = 1007;
        /// <summary>
        /// From this ID down to EVENT_REC_CAM (1022), and again from EVENT_SITE_OP_MODE onward,
        /// every AcIndex constant has a RecPropertyId alias. The seven simple-setup IDs above (1001
        /// to 1007) and the four enum-based preset IDs have none.
        /// </summary>
        public const int EMERGENCY_RESOLUTION = 1008;
        public const int RECBASE_EMBEDDED_TITLE = 1009;
        public const int RECBASE_EMBEDDED_TIMEDATE = 1010;
        public const int RECBASE_AUDIO_1 = 1011;
        public const int RECBASE_AUDIO_2 = 1012;
        public const int RECBASE_AUDIO_3 = 1013;
        public const int RECBASE_AUDIO_4 = 1014;
        public const int RECBASE_AUDIO_PC = 1015;
        public const int EMERGENCY_CAMERA = 1016;
        public const int EVENT_ALARM_AUTORESET = 1017;
        public const int EVENT_ALARM_DISARMINGTIME = 1018;
        public const int EVENT_TERMINAL_OP_MODE = 1019;
        public const int EVENT_TERMINAL_SETUP = 1020;
        public const int EVENT_TERMINAL_WIN_MODE = 1021;
        public const int EVENT_REC_CAM = 1022;
        /// <summary>
        /// These two take the value of the TerminalDataNumber member rather than a number from the
        /// run, so they equal the key the base table already uses. That is why the count goes from
        /// 1022 straight to 1023 on EVENT_SITE_OP_MODE below. The cast keeps the field an int,
        /// which the const declaration needs.
        /// </summary>
        public const int EVENT_CAMERA_PRESET = (int)TerminalDataNumber.EveTermTrmPreset;
        public const int EVENT_CAMERA_PRESET_NAME = (int)TerminalDataNumber.EveTermTrmPresetDisp;
        public const int EVENT_SITE_OP_MODE = 1023;
        public const int EVENT_SITE_REC_CAM = 1024;
        public const int EVENT_SITE_WIN_MODE = 1025;
        /// <summary>
        /// Same pattern as the terminal presets: the site preset and its display name reuse
        /// TerminalDataNumber keys, and EVENT_VID_CAM_CH continues the run at 1026.
        /// </summary>
        public const int EVENT_SITE_CAMERA_PRESET = (int)TerminalDataNumber.EveSiteCamPreset;
        public const int EVENT_SITE_CAMERA_PRESET_NAME = (int)TerminalDataNumber.EveSiteCamPresetDisp;
        public const int EVENT_VID_CAM_CH = 1026;
        public const int EVENT_VID_REC_CAM = 1027;
        public const int EVENT_VID_PRESET = 1028;
        public const int EVENT_VID_PRESET_NAME = 1029;
        public const int EVENT_VID_OP_MODE = 1030;
        public const int EVENT_VID_WIN_MODE = 1031;
        public const int EVENT_VMD_CAM_CH = 1032;
        public const int EVENT_VMD_REC_CAM = 1033;
        public const int EVENT_VMD_PRESET = 1034;
        public const int EVENT_VMD_PRESET_NAME = 1035;
        public const int EVENT_VMD_OP_MODE = 1036;
        public const int EVENT_VMD_WIN_MODE = 1037;
        public const int EVENT_VMD_CAM_OUT = 1038;
        public const int EVENT_VMD_CAM_DETECT = 1039;
        /// <summary>
        /// The three VMD area IDs are consecutive, 1040 to 1042. The last, EVENT_VMD_AREA_RECT, is
        /// also reused as TagCode.EveVmdArea, so renumbering it changes the array-initialisation
        /// key as well.
        /// </summary>
        public const int EVENT_VMD_AREA_ALL = 1040;
        public const int EVENT_VMD_AREA_SENS = 1041;
        public const int EVENT_VMD_AREA_RECT = 1042;
        public const int SCHEDULE_REC_RESOLUTION = 1043;
        public const int SCHEDULE_QUALITY_MANUAL = 1044;
        public const int SCHEDULE_QUALITY_SCHEDULE = 1045;
        public const int SCHEDULE_QUALITY_EVENT_PRE = 1046;
        public const int SCHEDULE_QUALITY_EVENT_POST = 1047;
        public const int ENV_DISP_CAM_DATE = 1048;
        public const int ENV_DISP_CAM_TITLE = 1049;
        public const int ENV_DISP_FRAME_MODE = 1050;
        public const int ENV_DISP_AREA = 1051;
        public const int ENV_DISP_SCREEN_ENABLE = 1052;
        public const int ENV_DISP_SCREEN_CH = 1053;
        /// <summary>
        /// Monitor 1 has ten IDs (1054 to 1063) and monitor 2 has eight (1064 to 1071). Monitor 2
        /// has no date, alarm or secret entry of its own, so the two blocks do not line up member
        /// for member.
        /// </summary>
        public const int DISP_MON1_DATE = 1054;
        public const int DISP_MON1_CAMTITLE = 1055;
        public const int DISP_MON1_ALARM = 1056;
        public const int DISP_MON1_LOGIN = 1057;
        public const int DISP_MON1_SECRET = 1058;
        public const int DISP_MON1_LSEQ_SCREEN = 1059;
        public const int DISP_MON1_LSEQ_PRESET = 1060;
        public const int DISP_MON1_LSEQ_PRESET_NAME = 1061;
        public const int DISP_MON1_LSEQ_STAY = 1062;
        public const int DISP_MON1_SEQUENCE = 1063;
        public const int DISP_MON2_STATUS = 1064;
        public const int DISP_MON2_CAMTITLE = 1065;
        public const int DISP_MON2_LOGIN = 1066;
        public const int DISP_MON2_LSEQ_SCREEN = 1067;
        public const int DISP_MON2_LSEQ_PRESET = 1068;
        public const int DISP_MON2_LSEQ_PRESET_NAME = 1069;
        public const int DISP_MON2_LSEQ_STAY = 1070;
        public const int DISP_MON2_SEQUENCE = 1071;
        public const int DISP_CAMTITLE_DISPLAY = 1072;
        public const int DISP_CAMTITLE_EMBEDDEDREC = 1073;
        public const int DISP_CASCADE = 1074;
        public const int DISP_CASCADE_SEQ = 1075;
        public const int NET_METHOD_SEQUENCE = 1076;
        public const int NET_LIVE_SEQ1_SCREEN = 1077;
        public const int NET_LIVE_SEQ1_PRESET = 1078;
        public const int NET_LIVE_SEQ1_PRESET_NAME = 1079;
        public const int NET_LIVE_SEQ1_STAY = 1080;
        public const int NET_LIVE_SEQ4_SCREEN = 1081;
        public const int NET_LIVE_SEQ4_STAY = 1082;
        public const int NET_CAM_CTRL_CONNECT = 1083;
        public const int NET_CAM_CTRL_TYPE = 1084;
        /// <summary>
        /// The PS data and RS485 groups each carry their own baud, data bit, parity and stop bit
        /// IDs (1087 to 1090 against 1095 to 1098), so the two serial setups are separate
        /// properties despite the matching names.
        /// </summary>
        public const int NET_PSDATA_UNIT_SYSTEM = 1085;
        public const int NET_PSDATA_UNIT_CONTROLLER = 1086;
        public const int NET_PSDATA_BAUD = 1087;
        public const int NET_PSDATA_DATA_BIT = 1088;
        public const int NET_PSDATA_PARITY = 1089;
        public const int NET_PSDATA_STOP_BIT = 1090;
        public const int NET_PSDATA_RETRY = 1091;
        public const int NET_PSDATA_ALARM = 1092;
        public const int NET_PS_DATA_COMMAND_NAME = 1093;
        public const int NET_RS485_PROTOCOL = 1094;
        public const int NET_RS485_BAUD = 1095;
        public const int NET_RS485_DATA_BIT = 1096;
        public const int NET_RS485_PARITY = 1097;
        public const int NET_RS485_STOP_BIT = 1098;
        public const int NET_RS485_CAMERA = 1099;
        public const int NET_TRANS_LIVE_VIDEO_RESOLUTION = 1100;
        public const int NET_TRANS_LIVE_VIDEO_RES_RATE = 1101;
        public const int NET_TRANS_LIVE_VIDEO_RES_QUALITY = 1102;
        public const int NET_TRANS_LIVE_VIDEO_QVGA_RATE = 1103;
        public const int USER_BASE_AUTO_LOGIN_USER = 1104;
        public const int USER_BASE_AUTO_LOGIN = 1105;
        public const int USER_BASE_AUTO_LOGOUT = 1106;
        public const int USER_BASE_QUICK_LOGIN = 1107;
        /// <summary>
        /// Last ID of the run; RecPropertyId.PSDuser aliases it, and TagCode continues the count at
        /// 1109.
        /// </summary>
        public const int USER_BASE_PSDATAUSER = 1108;
    }

    /// <summary>
    /// HD600系のCheckValueテーブルのプロパティ種別。Each ID is the AcIndex ID of the property whose
    /// get/set handlers share the check handler's name; the VMD presets, which reuse the video
    /// checks, take the VMD IDs.
    /// </summary>
    public static class RecPropertyId
    {
        /// <summary>
        /// Each alias resolves at compile time to the AcIndex number; for example, EmeRecResolution
        /// and EMERGENCY_RESOLUTION are both 1008. A check registered under this name and a get/set
        /// registered under the AcIndex name therefore share one Hashtable key. Changing the
        /// AcIndex value moves both together, while giving an alias its own literal would split
        /// them.
        /// </summary>
        public const int EmeRecResolution = AcIndex.EMERGENCY_RESOLUTION;
        public const int RecBasEmbeddedTitle = AcIndex.RECBASE_EMBEDDED_TITLE;
        public const int RecBasEmbeddedTimeDate = AcIndex.RECBASE_EMBEDDED_TIMEDATE;
        public const int Audio1 = AcIndex.RECBASE_AUDIO_1;
        public const int Audio2 = AcIndex.RECBASE_AUDIO_2;
        public const int Audio3 = AcIndex.RECBASE_AUDIO_3;
        public const int Audio4 = AcIndex.RECBASE_AUDIO_4;
        public const int RcvIntForPC = AcIndex.RECBASE_AUDIO_PC;
        public const int EmeCamRecQuality = AcIndex.EMERGENCY_CAMERA;
        public const int AlarmAutoReset = AcIndex.EVENT_ALARM_AUTORESET;
        public const int DisarmDisplayTime = AcIndex.EVENT_ALARM_DISARMINGTIME;
        public const int OperationMode = AcIndex.EVENT_TERMINAL_OP_MODE;
        public const int TerminalSetup = AcIndex.EVENT_TERMINAL_SETUP;
        public const int ActionDisplay = AcIndex.EVENT_TERMINAL_WIN_MODE;
        /// <summary>
        /// The names here don't follow the AcIndex names: CamChannel_Term is EVENT_REC_CAM (1022)
        /// and ActionDisplay is EVENT_TERMINAL_WIN_MODE (1021). The pairing must be read from the
        /// right-hand side, not from the name.
        /// </summary>
        public const int CamChannel_Term = AcIndex.EVENT_REC_CAM;
        public const int OperationMode_Site = AcIndex.EVENT_SITE_OP_MODE;
        /// <summary>
        /// The order of declaration differs from AcIndex order: the site window mode (1025) is
        /// listed before the site recording camera (1024). Only the values matter, so the order has
        /// no effect on lookups.
        /// </summary>
        public const int MonitorAction_Site = AcIndex.EVENT_SITE_WIN_MODE;
        public const int CamChannel_Site = AcIndex.EVENT_SITE_REC_CAM;
        public const int VideoCamChannel = AcIndex.EVENT_VID_CAM_CH;
        public const int VideoCamPreset = AcIndex.EVENT_VID_PRESET;
        public const int VideoCamPresetDisp = AcIndex.EVENT_VID_PRESET_NAME;
        public const int VideoOperationMode = AcIndex.EVENT_VID_OP_MODE;
        public const int VideoMonitorAction = AcIndex.EVENT_VID_WIN_MODE;
        public const int CamChannel_Video = AcIndex.EVENT_VID_REC_CAM;
        public const int VMDCamChannel = AcIndex.EVENT_VMD_CAM_CH;
        /// <summary>
        /// VMDCamPreset is 1034 and VMDCamPresetDisp is 1035, not the video IDs 1028 and 1029. The
        /// VMD preset's check is therefore found under the VMD property's key, even though it
        /// shares the video check.
        /// </summary>
        public const int VMDCamPreset = AcIndex.EVENT_VMD_PRESET;
        public const int VMDCamPresetDisp = AcIndex.EVENT_VMD_PRESET_NAME;
        public const int VMDCamOutput = AcIndex.EVENT_VMD_CAM_OUT;
        public const int VMDOperationMode = AcIndex.EVENT_VMD_OP_MODE;
        public const int VMDMonitorAction = AcIndex.EVENT_VMD_WIN_MODE;
        public const int CamChannel_VMD = AcIndex.EVENT_VMD_REC_CAM;
        public const int VMDCamDetect = AcIndex.EVENT_VMD_CAM_DETECT;
        public const int VMDAreaAll = AcIndex.EVENT_VMD_AREA_ALL;
        public const int VMDAreaSensitivity = AcIndex.EVENT_VMD_AREA_SENS;
        /// <summary>
        /// VMDAreaRectangle (1042) equals TagCode.EveVmdArea, so the check table and the
        /// array-initialisation table share that key.
        /// </summary>
        public const int VMDAreaRectangle = AcIndex.EVENT_VMD_AREA_RECT;
        public const int CamResolution = AcIndex.SCHEDULE_REC_RESOLUTION;
        public const int ManualQuality = AcIndex.SCHEDULE_QUALITY_MANUAL;
        public const int ScheduleQuality = AcIndex.SCHEDULE_QUALITY_SCHEDULE;
        public const int EvtPreQuality = AcIndex.SCHEDULE_QUALITY_EVENT_PRE;
        public const int EvtPostQuality = AcIndex.SCHEDULE_QUALITY_EVENT_POST;
        /// <summary>
        /// The only check ID with no AcIndex counterpart. It takes the
        /// TerminalDataNumber.SchSpecialDay value directly, so it follows the base table's
        /// numbering rather than the 1001 run.
        /// </summary>
        public const int SpecialDay = (int)TerminalDataNumber.SchSpecialDay;
        public const int CamTimePosition = AcIndex.ENV_DISP_CAM_DATE;
        public const int CamTitlePosition = AcIndex.ENV_DISP_CAM_TITLE;
        public const int BoarderMode = AcIndex.ENV_DISP_FRAME_MODE;
        public const int BlackBelt = AcIndex.ENV_DISP_AREA;
        public const int SetScreenEnable = AcIndex.ENV_DISP_SCREEN_ENABLE;
        public const int SetScreenCamDisp = AcIndex.ENV_DISP_SCREEN_CH;
        public const int Mon1TimeDateDisplay = AcIndex.DISP_MON1_DATE;
        public const int Mon1CameraTitleDisplay = AcIndex.DISP_MON1_CAMTITLE;
        public const int Mon1AlarmDisplay = AcIndex.DISP_MON1_ALARM;
        public const int Mon1LoginScreen = AcIndex.DISP_MON1_LOGIN;
        public const int Mon1SecretView = AcIndex.DISP_MON1_SECRET;
        public const int Mon1LiveSeqScreen = AcIndex.DISP_MON1_LSEQ_SCREEN;
        public const int Mon1LiveSeqPreset = AcIndex.DISP_MON1_LSEQ_PRESET;
        public const int Mon1LiveSeqPresetDisp = AcIndex.DISP_MON1_LSEQ_PRESET_NAME;
        public const int Mon1LiveSeqDwellTime = AcIndex.DISP_MON1_LSEQ_STAY;
        public const int Mon1SequenceTiming = AcIndex.DISP_MON1_SEQUENCE;
        public const int Mon2StatusDisplay = AcIndex.DISP_MON2_STATUS;
        public const int Mon2CameraTitleDisplay = AcIndex.DISP_MON2_CAMTITLE;
        public const int Mon2LoginScreen = AcIndex.DISP_MON2_LOGIN;
        public const int Mon2LiveSeqScreen = AcIndex.DISP_MON2_LSEQ_SCREEN;
        public const int Mon2LiveSeqPreset = AcIndex.DISP_MON2_LSEQ_PRESET;
        public const int Mon2LiveSeqPresetDisp = AcIndex.DISP_MON2_LSEQ_PRESET_NAME;
        public const int Mon2LiveSeqDwellTime = AcIndex.DISP_MON2_LSEQ_STAY;
        public const int Mon2SequenceTiming = AcIndex.DISP_MON2_SEQUENCE;
        public const int NetMethodSequence = AcIndex.NET_METHOD_SEQUENCE;
        public const int NetLiveSeq1Screen = AcIndex.NET_LIVE_SEQ1_SCREEN;
        public const int NetLiveSeq1Preset = AcIndex.NET_LIVE_SEQ1_PRESET;
        public const int NetLiveSeq1PresetDisp = AcIndex.NET_LIVE_SEQ1_PRESET_NAME;
        public const int NetLiveSeq1DwellTime = AcIndex.NET_LIVE_SEQ1_STAY;
        public const int NetLiveSeq4Screen = AcIndex.NET_LIVE_SEQ4_SCREEN;
        public const int NetLiveSeq4DwellTime = AcIndex.NET_LIVE_SEQ4_STAY;
        public const int Cascade = AcIndex.DISP_CASCADE;
        public const int CascadeSequence = AcIndex.DISP_CASCADE_SEQ;
        public const int CamtitleDisplay = AcIndex.DISP_CAMTITLE_DISPLAY;
        public const int CamtitleEmbeddedRec = AcIndex.DISP_CAMTITLE_EMBEDDEDREC;
        public const int CameraControllerCompati = AcIndex.NET_CAM_CTRL_CONNECT;
        public const int CameraControllerType = AcIndex.NET_CAM_CTRL_TYPE;
        public const int AddressSystem = AcIndex.NET_PSDATA_UNIT_SYSTEM;
        public const int AddressController = AcIndex.NET_PSDATA_UNIT_CONTROLLER;
        public const int BaudRate = AcIndex.NET_PSDATA_BAUD;
        public const int DataBit = AcIndex.NET_PSDATA_DATA_BIT;
        public const int Parity = AcIndex.NET_PSDATA_PARITY;
        public const int StopBit = AcIndex.NET_PSDATA_STOP_BIT;
        public const int Timing = AcIndex.NET_PSDATA_RETRY;
        public const int AlarmData = AcIndex.NET_PSDATA_ALARM;
        public const int CameraNumberSetup = AcIndex.NET_PS_DATA_COMMAND_NAME;
        public const int Protocol = AcIndex.NET_RS485_PROTOCOL;
        public const int RS485BaudRate = AcIndex.NET_RS485_BAUD;
        public const int RS485DataBit = AcIndex.NET_RS485_DATA_BIT;
        public const int RS485Parity = AcIndex.NET_RS485_PARITY;
        public const int RS485StopBit = AcIndex.NET_RS485_STOP_BIT;
        public const int ControlCameraCh = AcIndex.NET_RS485_CAMERA;
        public const int LiveVideoResolution = AcIndex.NET_TRANS_LIVE_VIDEO_RESOLUTION;
        public const int LiveVideoRateRecResolution = AcIndex.NET_TRANS_LIVE_VIDEO_RES_RATE;
        public const int LiveVideoQualityRecResolution = AcIndex.NET_TRANS_LIVE_VIDEO_RES_QUALITY;
        public const int LiveVideoRateQVGA = AcIndex.NET_TRANS_LIVE_VIDEO_QVGA_RATE;
        public const int AutoLoginUser = AcIndex.USER_BASE_AUTO_LOGIN_USER;
        public const int AutoLoginSetting = AcIndex.USER_BASE_AUTO_LOGIN;
        public const int AutoLogoutSetting = AcIndex.USER_BASE_AUTO_LOGOUT;
        public const int QuickLoginSetting = AcIndex.USER_BASE_QUICK_LOGIN;
        /// <summary>
        /// Highest alias, 1108. Every AcIndex ID from 1008 to 1108 has exactly one alias in this
        /// class, so a new AcIndex ID in that range needs a matching line here to get a check key.
        /// </summary>
        public const int PSDuser = AcIndex.USER_BASE_PSDATAUSER;
    }

    /// <summary>
    /// RecPropertiesHd600v10xの配列要素初期化で使うプロパティ種別: the keys the tables give the same
    /// handlers (EveVmdArea: the VMD area rectangle, UsrUser: the user table). EveVmdAreaSetup and
    /// UsrCtrlUserPass are registered by no table.
    /// </summary>
    public static class TagCode
    {
        /// <summary>
        /// Equal to AcIndex.EVENT_VMD_AREA_RECT, 1042, so an array entry tagged with it lands on
        /// the same key as the VMD area rectangle's get/set and check.
        /// </summary>
        public const int EveVmdArea = AcIndex.EVENT_VMD_AREA_RECT;
        /// <summary>
        /// Continues the run after 1108. Together with UsrCtrlUserPass at 1110 below, these two
        /// numbers are taken and must not be reused by a new AcIndex ID.
        /// </summary>
        public const int EveVmdAreaSetup = 1109;
        /// <summary>
        /// These three take TerminalDataNumber members, and UsrUser takes PDXID.USR_USER_TBL, so
        /// they keep the numbers of their source enums. The casts make them int constants that can
        /// serve as Hashtable keys and in constant expressions such as case labels.
        /// </summary>
        public const int UsrAdminName = (int)TerminalDataNumber.UsrAdminName;
        public const int UsrAdminPassword = (int)TerminalDataNumber.UsrAdminPassword;
        public const int UsrUserName = (int)TerminalDataNumber.UsrUserName;
        public const int UsrUser = (int)PDXID.USR_USER_TBL;
        /// <summary>
        /// Second number taken from the run beyond AcIndex; the next free number is 1111.
        /// </summary>
        public const int UsrCtrlUserPass = 1110;
    }

    /// <summary>
    /// RecPropertiesの判定値
    /// </summary>
    public static class RecPropertiesDefine
    {
        /// <summary>判定結果:真</summary>
        public const bool RESULT_TRUE = true;
    }
}
