/*
 * Builds two lookup tables that let the rest of the class find a handler method from a PDXID, plus
 * the fixed arrays of choices used for option values. CreateGetOptionTable maps each
 * option-bearing ID to a delegate that gets that ID's options, then fills the m_opt* arrays.
 * CreateGetLengthTable maps each table-type ID to a GetArrayLen delegate that gets that table's
 * row count. Both tables are non-generic Hashtables keyed by the enum value cast to int, so every
 * value comes back as object and the caller must cast it to the delegate type stored for that key.
 * Both methods are virtual, so a derived class can replace or extend either table.
 */
using System.Collections;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	/// <summary>
	/// pdx定義書プロパティクラス
	/// </summary>
	public partial class RecProperties
	{
		/// <summary>
		/// optionテーブルを作成する
		/// </summary>
		protected virtual void	CreateGetOptionTable()
		{
			// テーブルを作成
			m_fGetOption = new Hashtable();

			// 言語選択
			m_fGetOption.Add( (int)PDXID.CMN_TELEVISION_ENCODING_SYSTEM, new GetOptNone( GetOptCmnTelevisionEncodingSystem ));
			// 基本設定
			m_fGetOption.Add( (int)PDXID.SYS_BAS_RECORDING,				new GetOptNone( GetOptSysBasRecording ));
			// Keys go in as boxed ints, not boxed PDXID values, so every lookup must also cast its
			// ID to int; a boxed enum never equals a boxed int, and the lookup would miss.
			// Hashtable.Add throws ArgumentException on a repeated key, so each PDXID may be added
			// once per table. The table is new on each call, so running this method again does not
			// hit that check; it drops whatever the previous table held.
			m_fGetOption.Add( (int)PDXID.SYS_BAS_AUTOLOCK,				new GetOptNone( GetOptSysBasAutoLock ));
			m_fGetOption.Add( (int)PDXID.SYS_BAS_LANGUAGE,				new GetOptNone( GetOptSysBasLanguage ));
			m_fGetOption.Add( (int)PDXID.SYS_BAS_GOTO_LASTMODE,			new GetOptNone( GetOptSysBasGoToLastMode ));
			m_fGetOption.Add( (int)PDXID.SYS_BAS_ERRORBUZZER,			new GetOptNone( GetOptSysBasErrorBuzzer ));
			m_fGetOption.Add( (int)PDXID.SYS_BAS_ERRORTIME,				new GetOptNone( GetOptSysBasErrorTime ));
			m_fGetOption.Add( (int)PDXID.SYS_BAS_BLACKOUT,				new GetOptNone( GetOptSysBasBlackOut ));
			m_fGetOption.Add( (int)PDXID.SYS_BAS_AUTOCOPY,				new GetOptNone( GetOptSysBasAutoCopy ));
			// Within a group, the order of Add calls has no effect on lookup. Grouping and the
			// Japanese heading comments only help reading, so new entries can go anywhere as long
			// as the key is not repeated.
			m_fGetOption.Add( (int)PDXID.SYS_BAS_POWERCTRL,				new GetOptNone( GetOptSysBasPowerCtrl ));
			// 時刻設定
			m_fGetOption.Add( (int)PDXID.SYS_DATE_DATEFORMAT,			new GetOptNone( GetOptSysDateDateFormat ));
			m_fGetOption.Add( (int)PDXID.SYS_DATE_TIMEFORMAT,			new GetOptNone( GetOptSysDateTimeFormat ));
			// Match entries by key, not by handler name: SYS_DATE_DISPLAY_MODE is served by
			// GetOptSysDateTimeZone and SYS_DATE_SETTING_MODE by GetOptSysDateTimeAdjMode, so
			// searching for a handler named after the key will not find them.
			m_fGetOption.Add( (int)PDXID.SYS_DATE_DISPLAY_MODE,			new GetOptNone( GetOptSysDateTimeZone ));
			m_fGetOption.Add( (int)PDXID.SYS_DATE_SETTING_MODE,			new GetOptNone( GetOptSysDateTimeAdjMode ));
			m_fGetOption.Add( (int)PDXID.SYS_DATE_MASTER_HOUR,			new GetOptNone( GetOptSysDateMasterHour ));
			m_fGetOption.Add( (int)PDXID.SYS_DATE_SUMMERTIME_ONOFF,		new GetOptNone( GetOptSysDateSummerTimeSw ));
			m_fGetOption.Add( (int)PDXID.SYS_DATE_IN_YEAR,				new GetOptNone( GetOptSysDateInYear ));
			m_fGetOption.Add( (int)PDXID.SYS_DATE_IN_MONTH,				new GetOptNone( GetOptSysDateInMonth ));
			m_fGetOption.Add( (int)PDXID.SYS_DATE_IN_DAY,				new GetOptNone( GetOptSysDateInDay ));
			m_fGetOption.Add( (int)PDXID.SYS_DATE_IN_HOUR,				new GetOptNone( GetOptSysDateInHour ));
			m_fGetOption.Add( (int)PDXID.SYS_DATE_IN_MINUTE,				new GetOptNone( GetOptSysDateInMinute ));
			m_fGetOption.Add( (int)PDXID.SYS_DATE_OUT_YEAR,				new GetOptNone( GetOptSysDateOutYear ));
			m_fGetOption.Add( (int)PDXID.SYS_DATE_OUT_MONTH,				new GetOptNone( GetOptSysDateOutMonth ));
			m_fGetOption.Add( (int)PDXID.SYS_DATE_OUT_DAY,				new GetOptNone( GetOptSysDateOutDay ));
			m_fGetOption.Add( (int)PDXID.SYS_DATE_OUT_HOUR,				new GetOptNone( GetOptSysDateOutHour ));
			// The IN and OUT date groups each bind five keys, year through minute, to five
			// separate handlers. Changing how one part is offered means editing both the IN and
			// the OUT handler for that part.
			m_fGetOption.Add( (int)PDXID.SYS_DATE_OUT_MINUTE,			new GetOptNone( GetOptSysDateOutMinute ));
			// 録画設定
			m_fGetOption.Add( (int)PDXID.REC_BAS_RECTYPE,				new GetOptNone( GetOptRecBasRecType ));
			m_fGetOption.Add( (int)PDXID.REC_BAS_POWERMAN_REC,			new GetOptNone( GetOptRecBasPowerManRec ));
			// 緊急録画
			m_fGetOption.Add( (int)PDXID.EME_REC_TIME,					new GetOptNone( GetOptEmeRecTime ));
			// GetOpt_Cond is a different delegate type from GetOptNone, yet both sit in the same
			// table as object. A caller that casts an entry to the wrong one of these types gets
			// an InvalidCastException. Changing a handler's signature therefore means changing the
			// wrapper type here and the cast at the call site together.
			m_fGetOption.Add( (int)PDXID.EME_CAM_REC_RATE,				new GetOpt_Cond( GetOptEmeCamRecRate ));
			m_fGetOption.Add( (int)PDXID.EME_CAM_REC_AUDIO,				new GetOpt_Cond( GetOptEmeCamRecAudio ));
			// This is one of three entries wrapped in GetOpt_dCond; SCH_CAM_SD and CAM_NET_MODEL
			// are the other two. Each one needs the cast for that type wherever it is read back.
			m_fGetOption.Add( (int)PDXID.EME_CAM_REC_SD,					new GetOpt_dCond( GetOptEmeCamRecSd ));
			// 緊急警報機器
			m_fGetOption.Add( (int)PDXID.EVE_ALM_OUT_TIME,				new GetOptNone( GetOptEveAlmOutTime ));
			m_fGetOption.Add( (int)PDXID.EVE_ALM_BUZZER,					new GetOptNone( GetOptEveAlmBuzzer ));
			// 端末連動
			m_fGetOption.Add( (int)PDXID.EVE_TERM_TRM_CH,				new GetOptNone( GetOptEveTermTrmCh ));
			m_fGetOption.Add( (int)PDXID.EVE_TERM_TRM_OUTPUT,			new GetOptNone( GetOptEveTermTrmOutput ));
			// サイト警報リンク
			m_fGetOption.Add( (int)PDXID.EVE_SITE_ALM_MODE,				new GetOptNone( GetOptEveSiteAlmMode ));
			m_fGetOption.Add( (int)PDXID.EVE_SITE_CAM_CH,				new GetOptNone( GetOptEveSiteCamCh ));
			m_fGetOption.Add( (int)PDXID.EVE_SITE_CAM_OUTPUT,			new GetOptNone( GetOptEveSiteCamOutput ));
			// カメラコマンド
			m_fGetOption.Add( (int)PDXID.EVE_CMD_CAM_CH,					new GetOptNone( GetOptEveCmdCamCh ));
			m_fGetOption.Add( (int)PDXID.EVE_CMD_CAM_OUTPUT,				new GetOptNone( GetOptEveCmdCamOutput ));
			// スケジュール
			m_fGetOption.Add( (int)PDXID.SCH_TIME_COPY_DATE,				new GetOpt_Cond( GetOptSchTimeCopyDate ));
			m_fGetOption.Add( (int)PDXID.SCH_TIME_START_HOUR,			new GetOptNone( GetOptSchTimeStartHour ));
			m_fGetOption.Add( (int)PDXID.SCH_TIME_START_MIN,				new GetOptNone( GetOptSchTimeStartMin ));
			m_fGetOption.Add( (int)PDXID.SCH_TIME_END_HOUR,				new GetOptNone( GetOptSchTimeEndHour ));
			m_fGetOption.Add( (int)PDXID.SCH_TIME_END_MIN,				new GetOpt_Cond( GetOptSchTimeEndMin ));
			m_fGetOption.Add( (int)PDXID.SCH_TIME_PROGRAM,				new GetOptNone( GetOptSchTimeProgram ));
			m_fGetOption.Add( (int)PDXID.SCH_TIME_EVENT,					new GetOptNone( GetOptSchTimeEvent ));
			m_fGetOption.Add( (int)PDXID.SCH_TIME_ALARM_MODE,			new GetOptNone( GetOptSchTimeAlarmMode ));
			m_fGetOption.Add( (int)PDXID.SCH_TIME_FTP_INT_SEND,			new GetOptNone( GetOptSchTimeFtpIntSend ));
			m_fGetOption.Add( (int)PDXID.SCH_TIME_FTP_ALM_SEND,			new GetOptNone( GetOptSchTimeFtpAlmSend ));
			m_fGetOption.Add( (int)PDXID.SCH_TIME_ALM_POPUP,				new GetOptNone( GetOptSchTimeAlmPopup ));
			m_fGetOption.Add( (int)PDXID.SCH_TIME_PANP_SEND,				new GetOptNone( GetOptSchTimePanpSend ));
			m_fGetOption.Add( (int)PDXID.SCH_TIME_ALM_MAIL_SEND,			new GetOptNone( GetOptSchTimeAlmMailSend ));
			m_fGetOption.Add( (int)PDXID.SCH_TIME_ERR_MAIL_SEND,			new GetOptNone( GetOptSchTimeErrMailSend ));
			// In the per-camera schedule entries every key uses GetOpt_Cond except
			// SCH_CAM_EVT_PRE_TIME and SCH_CAM_EVT_POST_TIME, which use GetOptNone, and
			// SCH_CAM_SD, which uses GetOpt_dCond.
			m_fGetOption.Add( (int)PDXID.SCH_CAM_COPY_PG,				new GetOpt_Cond( GetOptSchCamCopyPg ));
			m_fGetOption.Add( (int)PDXID.SCH_CAM_LIVE_RATE,				new GetOpt_Cond( GetOptSchCamLiveRate ));
			m_fGetOption.Add( (int)PDXID.SCH_CAM_LIVE_AUDIO,				new GetOpt_Cond( GetOptSchCamLiveAudio ));
			m_fGetOption.Add( (int)PDXID.SCH_CAM_MANUAL_RATE,			new GetOpt_Cond( GetOptSchCamManualRate ));
			m_fGetOption.Add( (int)PDXID.SCH_CAM_SCHEDULE_RATE,			new GetOpt_Cond( GetOptSchCamScheduleRate ));
			m_fGetOption.Add( (int)PDXID.SCH_CAM_EVT_PRE_RATE,			new GetOpt_Cond( GetOptSchCamEvtPreRate ));
			m_fGetOption.Add( (int)PDXID.SCH_CAM_EVT_PRE_TIME,			new GetOptNone( GetOptSchCamEvtPreTime ));
			m_fGetOption.Add( (int)PDXID.SCH_CAM_EVT_POST_RATE,			new GetOpt_Cond( GetOptSchCamEvtPostRate ));
			m_fGetOption.Add( (int)PDXID.SCH_CAM_EVT_POST_TIME,			new GetOptNone( GetOptSchCamEvtPostTime ));
			m_fGetOption.Add( (int)PDXID.SCH_CAM_AUDIO,					new GetOpt_Cond( GetOptSchCamAudio ));
			m_fGetOption.Add( (int)PDXID.SCH_CAM_SD,						new GetOpt_dCond( GetOptSchCamSd ));
			// 特定日スケ
			m_fGetOption.Add( (int)PDXID.SCH_SPECIAL_MONTH,				new GetOptNone( GetOptSchSpecialMonth ));
			m_fGetOption.Add( (int)PDXID.SCH_SPECIAL_DAY,				new GetOptNone( GetOptSchSpecialDay ));
			m_fGetOption.Add( (int)PDXID.SCH_SPECIAL_DATE,				new GetOptNone( GetOptSchSpecialDate ));
			// カメラ
			m_fGetOption.Add( (int)PDXID.CAM_IF_NO,						new GetOptNone( GetOptCamIfNo ));
			// ネット接続カメラ
			m_fGetOption.Add( (int)PDXID.CAM_NET_MAKER,					new GetOptNone( GetOptCamNetMaker ));
			m_fGetOption.Add( (int)PDXID.CAM_NET_MODEL_COMPRESS,			new GetOptNone( GetOptCamNetModelCompress ));
			// CAM_NET_MODEL uses GetOpt_dCond while its neighbours CAM_NET_MAKER and
			// CAM_NET_MODEL_COMPRESS use GetOptNone. Three wrapper types appear in this small
			// group.
			m_fGetOption.Add( (int)PDXID.CAM_NET_MODEL,					new GetOpt_dCond( GetOptCamNetModel ));
			m_fGetOption.Add( (int)PDXID.CAM_NET_COMPRESS,				new GetOpt_Cond( GetOptCamNetCompress ));
			m_fGetOption.Add( (int)PDXID.CAM_NET_GROUP,					new GetOptNone( GetOptCamNetGroup ));
			// The key and handler both carry the spelling TIMEZOME. Renaming either one must keep
			// the enum member, the method and this entry in step, or this line will not compile.
			m_fGetOption.Add( (int)PDXID.CAM_NET_TIMEZOME,				new GetOptNone( GetOptCamNetTimeZome ));
			//ネットワーク接続カメラグループ
			m_fGetOption.Add( (int)PDXID.CAM_SEQUENCE_MODE,				new GetOptNone( GetOptCamSequenceMode ));
			m_fGetOption.Add( (int)PDXID.CAM_STEP_SCREEN_1SEQ,			new GetOptNone( GetOptCamStepScreen1seq ));
			m_fGetOption.Add( (int)PDXID.CAM_STEP_INTERVAL_1SEQ,			new GetOptNone( GetOptCamStepInterval1seq ));
			m_fGetOption.Add( (int)PDXID.CAM_STEP_SCREEN_4SEQ,			new GetOptNone( GetOptCamStepScreen4seq ));
			m_fGetOption.Add( (int)PDXID.CAM_STEP_INTERVAL_4SEQ,			new GetOptNone( GetOptCamStepInterval4seq ));
			// サーバ設定
			m_fGetOption.Add( (int)PDXID.SRV_NTP,						new GetOptNone( GetOptSrvNtp ));
			m_fGetOption.Add( (int)PDXID.SRV_NTP_METHOD,					new GetOptNone( GetOptSrvNtpMethod ));
			m_fGetOption.Add( (int)PDXID.SRV_NTP_REQ_INTERVAL,			new GetOptNone( GetOptSrvNtpReqInterval ));
			m_fGetOption.Add( (int)PDXID.SRV_NTP_REQ_HOUR,				new GetOptNone( GetOptSrvNtpReqHour ));
			m_fGetOption.Add( (int)PDXID.SRV_NTP_REQ_MIN,				new GetOptNone( GetOptSrvNtpReqMinute ));
			m_fGetOption.Add( (int)PDXID.SRV_FTP_CTRL_MODE,				new GetOptNone( GetOptSrvFtpCtrlMode ));
			m_fGetOption.Add( (int)PDXID.SRV_FTP_INT_SENDFILE,			new GetOptNone( GetOptSrvFtpIntSendFile ));
			// This is the only GetOptFloat_Cond entry in either table, so SRV_FTP_INTERVAL_NUM is
			// the one key whose value needs that cast.
			m_fGetOption.Add( (int)PDXID.SRV_FTP_INTERVAL_NUM,			new GetOptFloat_Cond( GetOptSrvFtpIntervalNum ));
			m_fGetOption.Add( (int)PDXID.SRV_FTP_INTERVAL_UNIT,			new GetOptNone( GetOptSrvFtpIntervalUnit ));
			m_fGetOption.Add( (int)PDXID.SRV_FTP_INT_CAM_CH,				new GetOptNone( GetOptSrvFtpIntCamCh ));
			m_fGetOption.Add( (int)PDXID.SRV_FTP_ALM_PRE_TIME,			new GetOptNone( GetOptSrvFtpAlmPreTime ));
			m_fGetOption.Add( (int)PDXID.SRV_FTP_ALM_POST_TIME,			new GetOptNone( GetOptSrvFtpAlmPostTime ));
			m_fGetOption.Add( (int)PDXID.SRV_FTP_ALTER,					new GetOptNone( GetOptSrvFtpAlter ));
			m_fGetOption.Add( (int)PDXID.SRV_MAIL_ATTACHED,				new GetOptNone( GetOptSrvMailAttachedPic ));
			m_fGetOption.Add( (int)PDXID.SRV_MAIL_AUTH,					new GetOptNone( GetOptSrvMailAuthMethod ));
			m_fGetOption.Add( (int)PDXID.SRV_MAIL_ERR_MAIL,				new GetOptNone( GetOptSrvMailErrMail ));
			m_fGetOption.Add( (int)PDXID.SRV_MAIL_ALM_MAIL,				new GetOptNone( GetOptSrvMailAlmMail ));
			m_fGetOption.Add( (int)PDXID.SRV_MAIL_POP_BEF_SMTP,			new GetOptNone( GetOptSrvMailPopBefSmtp ));
			// ネットワーク設定
			m_fGetOption.Add( (int)PDXID.NET_NW_LINK_CHECK,				new GetOptNone( GetOptNetNwLinkCheck ));
			m_fGetOption.Add( (int)PDXID.NET_NETCTRL,					new GetOptNone( GetOptNetNetCtrl ));
			m_fGetOption.Add( (int)PDXID.NET_PANP_RETRY_CNT,				new GetOptNone( GetOptNetPanpRetryCnt ));
			m_fGetOption.Add( (int)PDXID.NET_PORT_MODE,					new GetOptNone( GetOptNetPortMode ));
			m_fGetOption.Add( (int)PDXID.NET_IPV4_CAM_DHCP,				new GetOptNone( GetOptNetIpv4CamDhcp ));
			m_fGetOption.Add( (int)PDXID.NET_IPV4_PC_DHCP,				new GetOptNone( GetOptNetIpv4PcDhcp ));
			m_fGetOption.Add( (int)PDXID.NET_IPV4_NET_DHCP,				new GetOptNone( GetOptNetIpv4NetDhcp ));
			m_fGetOption.Add( (int)PDXID.NET_IPV4_MNT_DHCP,				new GetOptNone( GetOptNetIpv4MntDhcp ));
			m_fGetOption.Add( (int)PDXID.NET_LINE_SPEED,					new GetOptNone( GetOptNetLineSpeed ));
			m_fGetOption.Add( (int)PDXID.NET_MNT_LINE_SPEED,				new GetOptNone( GetOptNetMntLineSpeed ));
			// NET_DNS is the only entry in the network group wrapped in GetOpt_Cond; every other
			// network key here uses GetOptNone.
			m_fGetOption.Add( (int)PDXID.NET_DNS,						new GetOpt_Cond( GetOptNetDns ));
			m_fGetOption.Add( (int)PDXID.NET_PORT_FORWARDING,			new GetOptNone( GetOptNetPortForwarding ));
			m_fGetOption.Add( (int)PDXID.NET_IPV6_CAM_AUTO,				new GetOptNone( GetOptNetIpv6CamAuto ));
			m_fGetOption.Add( (int)PDXID.NET_IPV6_PC_AUTO,				new GetOptNone( GetOptNetIpv6PcAuto ));
			m_fGetOption.Add( (int)PDXID.NET_IPV6_MNT_AUTO,				new GetOptNone( GetOptNetIpv6MntAuto ));
			m_fGetOption.Add( (int)PDXID.NET_DDNS,						new GetOptNone( GetOptNetDdns ));
			// The key name carries the spelling INTERRVAL, and the handler repeats it. Both must
			// stay as the enum and method define them.
			m_fGetOption.Add( (int)PDXID.NET_DDNS_INTERRVAL,				new GetOptNone( GetOptNetDdnsInterrval ));
			// プロキシ設定
			m_fGetOption.Add( (int)PDXID.SRV_PROXY,						new GetOptNone( GetOptSrvProxy ));
			// ユーザー設定
			m_fGetOption.Add( (int)PDXID.USR_BASE_AUTH_USER,				new GetOptNone( GetOptUsrBaseAuthUser ));
			m_fGetOption.Add( (int)PDXID.USR_BASE_AUTH_HOST,				new GetOptNone( GetOptUsrBaseAuthHost ));
			// 管理者
			m_fGetOption.Add( (int)PDXID.USR_ADMIN_LEVEL,				new GetOptNone( GetOptUsrAdminLevel ));
			m_fGetOption.Add( (int)PDXID.USR_ADMIN_PRIORITY,				new GetOptNone( GetOptUsrAdminPriority ));
			m_fGetOption.Add( (int)PDXID.USR_ADMIN_STARTMONI,			new GetOptNone( GetOptUsrAdminStartMoni ));
			m_fGetOption.Add( (int)PDXID.USR_ADMIN_CAM_PART,				new GetOptNone( GetOptUsrAdminCamPart ));
			m_fGetOption.Add( (int)PDXID.USR_ADMIN_CAM_DISP,				new GetOptNone( GetOptUsrAdminCamDisp ));
			// The admin, user and host groups each bind the same six kinds of setting (level,
			// priority, start monitor, camera part, display, control) to separate handlers. The
			// user and host groups also add a registration flag. A change to one kind usually
			// needs the matching handler in the other groups checked.
			m_fGetOption.Add( (int)PDXID.USR_ADMIN_CAM_CTRL,				new GetOptNone( GetOptUsrAdminCamCtrl ));
			// ユーザー
			m_fGetOption.Add( (int)PDXID.USR_USER_CHG_PASS,				new GetOptNone( GetOptUsrUserChgPass ));
			m_fGetOption.Add( (int)PDXID.USR_USER_REGFLG,				new GetOptNone( GetOptUsrUserRegFlg ));
			m_fGetOption.Add( (int)PDXID.USR_USER_LEVEL,					new GetOptNone( GetOptUsrUserLevel ));
			m_fGetOption.Add( (int)PDXID.USR_USER_PRIORITY,				new GetOptNone( GetOptUsrUserPriority ));
			m_fGetOption.Add( (int)PDXID.USR_USER_STARTMONI,				new GetOptNone( GetOptUsrUserStartMoni ));
			m_fGetOption.Add( (int)PDXID.USR_USER_CAM_PART,				new GetOptNone( GetOptUsrUserCamPart ));
			m_fGetOption.Add( (int)PDXID.USR_USER_CAM_DISP,				new GetOptNone( GetOptUsrUserCamDisp ));
			m_fGetOption.Add( (int)PDXID.USR_USER_CAM_CTRL,				new GetOptNone( GetOptUsrUserCamCtrl ));
			// 端末
			m_fGetOption.Add( (int)PDXID.USR_HOST_REGFLG,				new GetOptNone( GetOptUsrHostRegFlg ));
			m_fGetOption.Add( (int)PDXID.USR_HOST_LEVEL,					new GetOptNone( GetOptUsrHostLevel ));
			m_fGetOption.Add( (int)PDXID.USR_HOST_PRIORITY,				new GetOptNone( GetOptUsrHostPriority ));
			m_fGetOption.Add( (int)PDXID.USR_HOST_STARTMONI,				new GetOptNone( GetOptUsrHostStartMoni ));
			m_fGetOption.Add( (int)PDXID.USR_HOST_CAM_PART,				new GetOptNone( GetOptUsrHostCamPart ));
			m_fGetOption.Add( (int)PDXID.USR_HOST_CAM_DISP,				new GetOptNone( GetOptUsrHostCamDisp ));
			m_fGetOption.Add( (int)PDXID.USR_HOST_CAM_CTRL,				new GetOptNone( GetOptUsrHostCamCtrl ));
			// 共通権限
			m_fGetOption.Add( (int)PDXID.USR_LEVEL_SETUP,				new GetOptNone( GetOptUsrLevelSetup ));
			m_fGetOption.Add( (int)PDXID.USR_LEVEL_SETUP_SIMPLE,			new GetOptNone( GetOptUsrLevelSetupSimple ));
			m_fGetOption.Add( (int)PDXID.USR_LEVEL_SETUP_CAM,			new GetOptNone( GetOptUsrLevelSetupCam ));
			m_fGetOption.Add( (int)PDXID.USR_LEVEL_SETUP_COMM,			new GetOptNone( GetOptUsrLevelSetupComm ));
			m_fGetOption.Add( (int)PDXID.USR_LEVEL_SETUP_SERVER,			new GetOptNone( GetOptUsrLevelSetupServer ));
			m_fGetOption.Add( (int)PDXID.USR_LEVEL_SETUP_NET,			new GetOptNone( GetOptUsrLevelSetupNet ));
			m_fGetOption.Add( (int)PDXID.USR_LEVEL_SETUP_USER,			new GetOptNone( GetOptUsrLevelSetupUser ));
			m_fGetOption.Add( (int)PDXID.USR_LEVEL_SETUP_MAINT,			new GetOptNone( GetOptUsrLevelSetupMaint ));
			// From USR_LEVEL_SETUP_CAMCTRL onward the handler names drop the word Setup, for
			// example GetOptUsrLevelCamCtrl. The key still decides which entry is used.
			m_fGetOption.Add( (int)PDXID.USR_LEVEL_SETUP_CAMCTRL,		new GetOptNone( GetOptUsrLevelCamCtrl ));
			m_fGetOption.Add( (int)PDXID.USR_LEVEL_SETUP_ERRORLOG,		new GetOptNone( GetOptUsrLevelErrorLog ));
			m_fGetOption.Add( (int)PDXID.USR_LEVEL_SETUP_ACCESSLOG,		new GetOptNone( GetOptUsrLevelAccessLog ));
			m_fGetOption.Add( (int)PDXID.USR_LEVEL_SETUP_EVENTLOG,		new GetOptNone( GetOptUsrLevelEventLog ));
			m_fGetOption.Add( (int)PDXID.USR_LEVEL_SETUP_NETWORKLOG,		new GetOptNone( GetOptUsrLevelNetworkLog ));
			m_fGetOption.Add( (int)PDXID.USR_LEVEL_SETUP_ALARMRESET,		new GetOptNone( GetOptUsrLevelAlarmReset ));
			m_fGetOption.Add( (int)PDXID.USR_LEVEL_SETUP_ERRORRESET,		new GetOptNone( GetOptUsrLevelErrorReset ));
			m_fGetOption.Add( (int)PDXID.USR_LEVEL_SETUP_ALARMSPND,		new GetOptNone( GetOptUsrLevelAlarmSpnd ));
			m_fGetOption.Add( (int)PDXID.USR_LEVEL_SETUP_MANUAL_REC,		new GetOptNone( GetOptUsrLevelManualRec ));
			m_fGetOption.Add( (int)PDXID.USR_LEVEL_SETUP_PLAY,			new GetOptNone( GetOptUsrLevelPlay ));
			m_fGetOption.Add( (int)PDXID.USR_LEVEL_SETUP_SD_REC,			new GetOptNone( GetOptUsrLevelSdRec ));
			m_fGetOption.Add( (int)PDXID.USR_LEVEL_SETUP_COPY,			new GetOptNone( GetOptUsrLevelCopy ));
			// HDD情報
			m_fGetOption.Add( (int)PDXID.MNT_DISK_END_NOMAL,				new GetOptNone( GetOptMntDiskEndNomal ));
			m_fGetOption.Add( (int)PDXID.MNT_DISK_END_EVENT,				new GetOptNone( GetOptMntDiskEndEvent ));
			m_fGetOption.Add( (int)PDXID.MNT_DISK_END_COPY,				new GetOptNone( GetOptMntDiskEndCopy ));
			m_fGetOption.Add( (int)PDXID.MNT_DISK_END,					new GetOptNone( GetOptMntDiskEnd ));
			m_fGetOption.Add( (int)PDXID.MNT_DISK_REST_NOMAL,			new GetOptNone( GetOptMntDiskRestNomal ));
			m_fGetOption.Add( (int)PDXID.MNT_DISK_REST_EVENT,			new GetOptNone( GetOptMntDiskRestEvent ));
			m_fGetOption.Add( (int)PDXID.MNT_DISK_REST_COPY,				new GetOptNone( GetOptMntDiskRestCopy ));
			m_fGetOption.Add( (int)PDXID.MNT_DISK_REST,					new GetOptNone( GetOptMntDiskRest ));
			m_fGetOption.Add( (int)PDXID.MNT_DISK_HOUR_METER,			new GetOptNone( GetOptMntDiskHourMeter ));
			m_fGetOption.Add( (int)PDXID.MNT_DISK_DEL_AUTO,				new GetOptNone( GetOptMntDiskDelAuto ));
			// The NET_DDNS_* entries sit after the HDD heading only by position. Because Hashtable
			// order is irrelevant, they behave the same as if they were listed with the other
			// network keys above.
			m_fGetOption.Add( (int)PDXID.NET_DDNS_MODE,					new GetOptNone( GetOptNetDdnsMode ));
			m_fGetOption.Add( (int)PDXID.NET_DDNS_TR069_ENABLE,			new GetOptNone( GetOptNetDdnsTr069Enable ));
			m_fGetOption.Add( (int)PDXID.NET_DDNS_VIEWNET_ENABLE,		new GetOptNone( GetOptNetDdnsViewNetEnable ));
			m_fGetOption.Add( (int)PDXID.NET_DDNS_UPDATE_ENABLE,			new GetOptNone( GetOptNetDdnsUpdateEnable ));
			// These three access-interval keys each have their own handler even though they share
			// a suffix, so they can offer different choices.
			m_fGetOption.Add( (int)PDXID.NET_DDNS_TR069_ACCESS_INTERVAL,	new GetOptNone( GetOptNetDdnsTr069AccessInterval ));
			m_fGetOption.Add( (int)PDXID.NET_DDNS_VIEWNET_ACCESS_INTERVAL,new GetOptNone( GetOptNetDdnsViewNetAccessInterval ));
			m_fGetOption.Add( (int)PDXID.NET_DDNS_UPDATE_ACCESS_INTERVAL,new GetOptNone( GetOptNetDdnsUpdateAccessInterval ));

			// 選択肢テーブル
			m_optOnOff		= new int[] { 0, 1 };
			// Here position equals value: 33 entries running from 0 to 32 with no leading 99, so
			// position 5 holds 5.
			m_optTimeZone	= new int[] {  0,  1,  2,  3,  4,  5,  6,  7,  8,  9, 10, 11, 12, 13, 14, 15, 16,
										  17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32 };
			// The list holds 31 entries, 99 followed by 2005 through 2034. Position k for k of 1
			// or more holds 2004 + k; for example, position 6 holds 2010. Adding a later year
			// means appending to the end, which keeps every earlier position unchanged.
			m_optDateYear	= new int[] { 99, 2005, 2006, 2007, 2008, 2009, 2010, 2011, 2012, 2013, 2014,
										  2015, 2016, 2017, 2018, 2019, 2020, 2021, 2022, 2023, 2024,
										  2025, 2026, 2027, 2028, 2029, 2030, 2031, 2032, 2033, 2034 };
			// The month list has 13 entries. Because 99 takes position 0, position k for k of 1 or
			// more holds k, so position 12 holds 12.
			m_optDateMonth	= new int[] { 99,  1,  2,  3,  4,  5,  6,  7,  8,  9, 10, 11, 12 };
			// The day list has 32 entries: 99 and then 1 through 31. It does not vary with the
			// month, so any limit to a month's real length has to come from whoever uses it.
			m_optDateDay	= new int[] { 99,  1,  2,  3,  4,  5,  6,  7,  8,  9, 10, 11, 12, 13, 14, 15, 16,
										  17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31 };
			// This list holds 25 entries: 99 and then hours 0 to 23. Position k for k of 1 or more
			// holds k − 1, so position 1 holds 0 and position 24 holds 23.
			m_optTimeHour23	= new int[] { 99,  0,  1,  2,  3,  4,  5,  6,  7,  8,  9, 10, 11,
										  12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23 };
			// The list is the same as m_optTimeHour23 plus a final 24, giving 26 entries. Position
			// 25 holds 24, and every earlier position matches the 23 list.
			m_optTimeHour24	= new int[] { 99,  0,  1,  2,  3,  4,  5,  6,  7,  8,  9, 10, 11,
										  12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24 };
			// The minute list has 61 entries: 99 and then 0 through 59. Position k for k of 1 or
			// more holds k − 1, so position 31 holds 30 and position 60 holds 59.
			m_optTimeMin	= new int[] { 99,  0,  1,  2,  3,  4,  5,  6,  7,  8,  9, 10, 11, 12, 13, 14, 15,
										  16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31,
										  32, 33, 34, 35, 36, 37, 38, 39, 40, 41, 42, 43, 44, 45, 46, 47,
										  48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 58, 59 };
			// This list and the three after it have no leading 99, so position equals value. Here
			// that means four entries, 0 to 3.
			m_optLebel		= new int[] { 0, 1, 2, 3 };
			m_optCamPart	= new int[] { 0, 1, 2 };
			// The contents match m_optOnOff, but this is a separate array. Changing one leaves the
			// other unchanged.
			m_optDiskEnd	= new int[] { 0, 1 };
			// The list holds eleven entries, 0 through 10, where position equals value, so
			// position 10 holds 10.
			m_optDiskRest	= new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };
		}
		/// <summary>回数を取得する関数ポインタテーブルを作成する
		/// </summary>
		protected virtual void	CreateGetLengthTable()
		{
			// テーブルを作成
			m_fGetLength = new Hashtable();

			// 時差一覧テーブル
			m_fGetLength.Add( (int)PDXID.SYS_DATE_SUMMERTIME_TBL,		new GetArrayLen( GetLenSysDateSummerTimeTbl ));
			// Same int-key scheme as the option table. Every value here is a GetArrayLen, so one
			// cast serves all entries. This Hashtable is also recreated on each call, so a second
			// call starts empty rather than throwing on duplicates.
			m_fGetLength.Add( (int)PDXID.SYS_DATE_SUMMERTIME_TBL_DISP,	new GetArrayLen( GetLenSysDateSummerTimeTblDisp ));
			// 緊急録画カメラ毎設定
			m_fGetLength.Add( (int)PDXID.EME_CAM_REC_TBL,				new GetArrayLen( GetLenEmeCamRecTbl ));
			// 端末連動
			m_fGetLength.Add( (int)PDXID.EVE_TERM_TRM_TBL,				new GetArrayLen( GetLenEveTermTrmTbl ));
			// サイト警報リンク
			m_fGetLength.Add( (int)PDXID.EVE_SITE_CAM_TBL,				new GetArrayLen( GetLenEveSiteCamTbl ));
			// カメラコマンド
			m_fGetLength.Add( (int)PDXID.EVE_CMD_CAM_TBL,				new GetArrayLen( GetLenEveCmdCamTbl ));
			// スケジュール
			m_fGetLength.Add( (int)PDXID.SCH_TIME_DATE_TBL,				new GetArrayLen( GetLenSchTimeDateTbl ));
			// Each _DISP key has its own handler separate from its base table's, so the two can
			// report different row counts for related data.
			m_fGetLength.Add( (int)PDXID.SCH_TIME_DATE_TBL_DISP,			new GetArrayLen( GetLenSchTimeDateTblDisp ));
			m_fGetLength.Add( (int)PDXID.SCH_TIME_PERIOD_TBL,			new GetArrayLen( GetLenSchTimePeriodTbl ));
			m_fGetLength.Add( (int)PDXID.SCH_TIME_PERIOD_TBL_DISP,		new GetArrayLen( GetLenSchTimePeriodTblDisp ));
			// SCH_PROGRAM_TBL and its _DISP form follow the same pairing as the date and period
			// tables above, each bound to its own length method.
			m_fGetLength.Add( (int)PDXID.SCH_PROGRAM_TBL,				new GetArrayLen( GetLenSchProgramTbl ));
			m_fGetLength.Add( (int)PDXID.SCH_PROGRAM_TBL_DISP,			new GetArrayLen( GetLenSchProgramTblDisp ));
			m_fGetLength.Add( (int)PDXID.SCH_CAM_TBL,					new GetArrayLen( GetLenSchCamTbl ));
			// 特定日スケ
			m_fGetLength.Add( (int)PDXID.SCH_SPECIAL_TBL,				new GetArrayLen( GetLenSchSpecialTbl ));
			// ネットワーク接続カメラ
			m_fGetLength.Add( (int)PDXID.CAM_NETWORK_TBL,				new GetArrayLen( GetLenCamNetworkTbl ));
			// ネットワーク接続カメラグループ
			m_fGetLength.Add( (int)PDXID.CAM_GROUP_TBL,					new GetArrayLen( GetLenCamGroupTbl ));
			// CAM_GROUP_TBL_DISP pairs with CAM_GROUP_TBL in the same way as the schedule _DISP
			// keys, again with a handler of its own.
			m_fGetLength.Add( (int)PDXID.CAM_GROUP_TBL_DISP,				new GetArrayLen( GetLenCamGroupTblDisp ));
			// 1ｶﾒﾗ順次切替えのカメラサセット
			m_fGetLength.Add( (int)PDXID.CAM_STEP_1SEQ_TBL,				new GetArrayLen( GetLenCamStep1seqTbl ));
			// 4分割順次切替えのカメラサセット
			m_fGetLength.Add( (int)PDXID.CAM_STEP_4SEQ_TBL,				new GetArrayLen( GetLenCamStep4seqTbl ));
			// サーバ設定
			m_fGetLength.Add( (int)PDXID.SRV_FTP_INT_CAM_TBL,			new GetArrayLen( GetLenSrvFtpIntCamTbl ));
			// The two server tables each use their own length method, so the FTP camera list and
			// the mail address list can be sized independently.
			m_fGetLength.Add( (int)PDXID.SRV_MAIL_TO_ADR_TBL,			new GetArrayLen( GetLenSrvMailToAdrTbl ));
			// ネットワーク設定
			m_fGetLength.Add( (int)PDXID.NET_PORT_FW_CAM_TBL,			new GetArrayLen( GetLenNetPortFwCamTbl ));
			m_fGetLength.Add( (int)PDXID.NET_PANP_ADDRESS_TBL,			new GetArrayLen( GetLenNetPanpAddressTbl ));
			// ユーザー設定
			m_fGetLength.Add( (int)PDXID.USR_ADMIN_TBL,					new GetArrayLen( GetLenUsrAdminTbl ));
			// Each user kind has two entries: one for its main table and one for its per-camera
			// table. Admin, user and host each follow this pattern.
			m_fGetLength.Add( (int)PDXID.USR_ADMIN_CAM_TBL,				new GetArrayLen( GetLenUsrAdminCamTbl ));
			m_fGetLength.Add( (int)PDXID.USR_USER_TBL,					new GetArrayLen( GetLenUsrUserTbl ));
			m_fGetLength.Add( (int)PDXID.USR_USER_CAM_TBL,				new GetArrayLen( GetLenUsrUserCamTbl ));
			m_fGetLength.Add( (int)PDXID.USR_HOST_TBL,					new GetArrayLen( GetLenUsrHostTbl ));
			m_fGetLength.Add( (int)PDXID.USR_HOST_CAM_TBL,				new GetArrayLen( GetLenUsrHostCamTbl ));
			// USR_LEVEL_TBL has a single entry with no per-camera companion, unlike the admin,
			// user and host tables above.
			m_fGetLength.Add( (int)PDXID.USR_LEVEL_TBL,					new GetArrayLen( GetLenUsrLevelTbl ));
			// subroot
			m_fGetLength.Add( (int)PDXID.S1ROOT_TBL,						new GetArrayLen( GetLenSRootTbl ));
			// S1ROOT_TBL through S4ROOT_TBL all bind GetLenSRootTbl. Each Add makes its own
			// delegate instance, but they call the same method, so editing GetLenSRootTbl changes
			// the length reported for all four keys.
			m_fGetLength.Add( (int)PDXID.S2ROOT_TBL,						new GetArrayLen( GetLenSRootTbl ));
			m_fGetLength.Add( (int)PDXID.S3ROOT_TBL,						new GetArrayLen( GetLenSRootTbl ));
			m_fGetLength.Add( (int)PDXID.S4ROOT_TBL,						new GetArrayLen( GetLenSRootTbl ));
		}
	}
}
