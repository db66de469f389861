/*
 * Builds the table that maps each TerminalDataNumber, cast to int, to a delegate that wraps the
 * getter method for that ID. CreateGetValueTable creates a new Hashtable in m_fGetValue and then
 * adds one delegate per ID, grouped under headings that follow the prefix of the enum member name.
 * The wrapper type of each entry (GetValInt, GetValBool, GetValString, GetValFloat,
 * GetValDateTime, GetValArrayByte and their _Idx and _dIdx forms) fixes how a caller must cast the
 * stored object before invoking it. The table has to be built before anything reads an entry from
 * m_fGetValue.
 */
#region Using Directives

using System.Collections;
using Lorvolin.Bus.AdminConsole;

#endregion

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    public partial class RecProperties
    {
        #region Method

        /// <summary>
        /// GetValueTable作成処理
        /// </summary>
        protected
        virtual void    CreateGetValueTable()
        {
            // A new Hashtable is assigned on every call, so a second call drops everything added
            // before and keeps only the entries added afterwards. A derived override that calls
            // the base and then adds more keys keeps both sets, but adding a key already present
            // makes Hashtable.Add throw ArgumentException and leaves the table partly filled.
            m_fGetValue = new Hashtable();

//            	CmnのID

			m_fGetValue.Add((int)TerminalDataNumber.CmnTelevisionEncodingSystem,	new GetValInt(			GetValCmnTelevisionEncodingSystem));

//            	SysBasのID

			m_fGetValue.Add((int)TerminalDataNumber.SysBasRecording,				new GetValBool(			GetValSysBasRecording));
			// Keys are stored as boxed int, not as the enum, so a lookup must also cast the
			// TerminalDataNumber to int. A boxed enum is not equal to a boxed int, so looking up
			// with the enum finds nothing, and the Hashtable indexer returns null for an absent
			// key instead of throwing.
			m_fGetValue.Add((int)TerminalDataNumber.SysBasAutoLock,					new GetValBool(			GetValSysBasAutoLock));
			// Each delegate is built from a method group, so the compiler checks that the getter's
			// signature fits the chosen wrapper type. If a getter's signature changes, its entry
			// here must switch to a wrapper whose signature still matches, or the build fails.
			m_fGetValue.Add((int)TerminalDataNumber.SysBasLockPass,					new GetValString(		GetValSysBasLockPass));
			// Hashtable lookups do not depend on the order of these Add calls, and enumerating the
			// table does not return insertion order. Order matters only in one case: if two enum
			// members share a numeric value, it decides which Add call throws.
			m_fGetValue.Add((int)TerminalDataNumber.SysBasLanguage,					new GetValInt(			GetValSysBasLanguage));
			m_fGetValue.Add((int)TerminalDataNumber.SysBasGoToLastMode,				new GetValInt(			GetValSysBasGoToLastMode));
			// The plain GetValInt entries in this group and the GetValBool entries around them
			// cannot be read through each other's delegate type. Casting the stored object to the
			// wrong wrapper throws InvalidCastException at the call site.
			m_fGetValue.Add((int)TerminalDataNumber.SysBasErrorBuzzer,				new GetValInt(			GetValSysBasErrorBuzzer));
			m_fGetValue.Add((int)TerminalDataNumber.SysBasErrorTime,				new GetValInt(			GetValSysBasErrorTime));
			m_fGetValue.Add((int)TerminalDataNumber.SysBasBlackOut,					new GetValInt(			GetValSysBasBlackOut));
			m_fGetValue.Add((int)TerminalDataNumber.SysBasAutoCopy,					new GetValBool(			GetValSysBasAutoCopy));
			m_fGetValue.Add((int)TerminalDataNumber.SysBasPowerCtrl,				new GetValBool(			GetValSysBasPowerCtrl));

//            	SysDateのID

			m_fGetValue.Add((int)TerminalDataNumber.SysDateDateTime,				new GetValDateTime(		GetValSysDateDateTime));
			// The date and time format, zone, adjust mode, master hour and summer time entries all
			// use the plain GetValInt wrapper, unlike the In and Out date parts that follow.
			m_fGetValue.Add((int)TerminalDataNumber.SysDateDateFormat,				new GetValInt(			GetValSysDateDateFormat));
			m_fGetValue.Add((int)TerminalDataNumber.SysDateTimeFormat,				new GetValInt(			GetValSysDateTimeFormat));
			m_fGetValue.Add((int)TerminalDataNumber.SysDateTimeZone,				new GetValInt(			GetValSysDateTimeZone));
			m_fGetValue.Add((int)TerminalDataNumber.SysDateTimeAdjMode,				new GetValInt(			GetValSysDateTimeAdjMode));
			m_fGetValue.Add((int)TerminalDataNumber.SysDateMasterHour,				new GetValInt(			GetValSysDateMasterHour));
			m_fGetValue.Add((int)TerminalDataNumber.SysDateSummerTimeSw,			new GetValInt(			GetValSysDateSummerTimeSw));

			// From here the date parts switch to GetValInt_Idx. A caller cannot invoke
			// SysDateInYear and the other In and Out entries the same way as the plain GetValInt
			// entries just above, even though both are int wrappers.
			m_fGetValue.Add((int)TerminalDataNumber.SysDateInYear,					new GetValInt_Idx(		GetValSysDateInYear));
			m_fGetValue.Add((int)TerminalDataNumber.SysDateInMonth, 				new GetValInt_Idx(		GetValSysDateInMonth));
			m_fGetValue.Add((int)TerminalDataNumber.SysDateInDay,					new GetValInt_Idx(		GetValSysDateInDay));
			m_fGetValue.Add((int)TerminalDataNumber.SysDateInHour,					new GetValInt_Idx(		GetValSysDateInHour));
			m_fGetValue.Add((int)TerminalDataNumber.SysDateInMinute,				new GetValInt_Idx(		GetValSysDateInMinute));

			// The Out entries match the In entries one for one: year, month, day, hour and minute,
			// all as GetValInt_Idx. If a field is added to one set but not the other, that ID has
			// no entry and its lookup returns null.
			m_fGetValue.Add((int)TerminalDataNumber.SysDateOutYear,					new GetValInt_Idx(		GetValSysDateOutYear));
			m_fGetValue.Add((int)TerminalDataNumber.SysDateOutMonth,				new GetValInt_Idx(		GetValSysDateOutMonth));
			m_fGetValue.Add((int)TerminalDataNumber.SysDateOutDay,					new GetValInt_Idx(		GetValSysDateOutDay));
			m_fGetValue.Add((int)TerminalDataNumber.SysDateOutHour,					new GetValInt_Idx(		GetValSysDateOutHour));
			m_fGetValue.Add((int)TerminalDataNumber.SysDateOutMinute,				new GetValInt_Idx(		GetValSysDateOutMinute));

//            	RecBasのID

			m_fGetValue.Add((int)TerminalDataNumber.RecBasRecType,					new GetValBool(			GetValRecBasRecType));
			m_fGetValue.Add((int)TerminalDataNumber.RecBasPowerManRec,				new GetValBool(			GetValRecBasPowerManRec));

//            	EmeRecのID

			m_fGetValue.Add((int)TerminalDataNumber.EmeRecTime,						new GetValInt(			GetValEmeRecTime));

			// EmeRecTime above uses the plain GetValInt wrapper, while these three Eme entries use
			// _Idx wrappers. The wrapper type, not the heading or prefix, decides how a caller
			// must invoke an entry.
			m_fGetValue.Add((int)TerminalDataNumber.EmeCamRecRate,					new GetValInt_Idx(		GetValEmeCamRecRate));
			// EmeCamRecAudio is the one bool entry among the Eme entries. It is wrapped as
			// GetValBool_Idx, beside the two GetValInt_Idx entries for rate and Sd.
			m_fGetValue.Add((int)TerminalDataNumber.EmeCamRecAudio,					new GetValBool_Idx(		GetValEmeCamRecAudio));
			m_fGetValue.Add((int)TerminalDataNumber.EmeCamRecSd,					new GetValInt_Idx(		GetValEmeCamRecSd));

//            	EveAlmのID

			m_fGetValue.Add((int)TerminalDataNumber.EveAlmOutTime,					new GetValInt(			GetValEveAlmOutTime));
			m_fGetValue.Add((int)TerminalDataNumber.EveAlmBuzzer,					new GetValInt(			GetValEveAlmBuzzer));

//            	EveTermのID

			m_fGetValue.Add((int)TerminalDataNumber.EveTermTrmCh,					new GetValInt_Idx(		GetValEveTermTrmCh));
			m_fGetValue.Add((int)TerminalDataNumber.EveTermTrmPreset,				new GetValInt_Idx(		GetValEveTermTrmPreset));
			// PresetDisp is the only string entry in each of these three groups. It must be read
			// through GetValString_Idx, not the int wrapper used for the Preset entry beside it.
			m_fGetValue.Add((int)TerminalDataNumber.EveTermTrmPresetDisp,			new GetValString_Idx(	GetValEveTermTrmPresetDisp));
			m_fGetValue.Add((int)TerminalDataNumber.EveTermTrmOutput,				new GetValInt_Idx(		GetValEveTermTrmOutput));

//            	EveSiteのID

			m_fGetValue.Add((int)TerminalDataNumber.EveSiteAlmMode,					new GetValBool(			GetValEveSiteAlmMode));
			m_fGetValue.Add((int)TerminalDataNumber.EveSiteAlmPort,					new GetValInt(			GetValEveSiteAlmPort));

			m_fGetValue.Add((int)TerminalDataNumber.EveSiteCamCh,					new GetValInt_Idx(		GetValEveSiteCamCh));
			m_fGetValue.Add((int)TerminalDataNumber.EveSiteCamPreset,				new GetValInt_Idx(		GetValEveSiteCamPreset));
			m_fGetValue.Add((int)TerminalDataNumber.EveSiteCamPresetDisp,			new GetValString_Idx(	GetValEveSiteCamPresetDisp));
			m_fGetValue.Add((int)TerminalDataNumber.EveSiteCamOutput, 				new GetValInt_Idx(		GetValEveSiteCamOutput));

//            	EveCmdのID

			m_fGetValue.Add((int)TerminalDataNumber.EveCmdCamCh,					new GetValInt_Idx(		GetValEveCmdCamCh));
			m_fGetValue.Add((int)TerminalDataNumber.EveCmdCamPreset,				new GetValInt_Idx(		GetValEveCmdCamPreset));
			m_fGetValue.Add((int)TerminalDataNumber.EveCmdCamPresetDisp,			new GetValString_Idx(	GetValEveCmdCamPresetDisp));
			m_fGetValue.Add((int)TerminalDataNumber.EveCmdCamOutput,				new GetValInt_Idx(		GetValEveCmdCamOutput));

//            	SchTimeのID

			m_fGetValue.Add((int)TerminalDataNumber.SchTimeStartHour,				new GetValInt_dIdx(		GetValSchTimeStartHour));
			m_fGetValue.Add((int)TerminalDataNumber.SchTimeStartMin, 				new GetValInt_dIdx(		GetValSchTimeStartMin));
			m_fGetValue.Add((int)TerminalDataNumber.SchTimeEndHour,					new GetValInt_dIdx(		GetValSchTimeEndHour));
			m_fGetValue.Add((int)TerminalDataNumber.SchTimeEndMin,					new GetValInt_dIdx(		GetValSchTimeEndMin));

			// SchTimeProgram stays an int wrapper, while the send, popup, event and mode entries
			// after it are all GetValBool_dIdx.
			m_fGetValue.Add((int)TerminalDataNumber.SchTimeProgram, 				new GetValInt_dIdx(		GetValSchTimeProgram));
			m_fGetValue.Add((int)TerminalDataNumber.SchTimeEvent,					new GetValBool_dIdx(	GetValSchTimeEvent));
			m_fGetValue.Add((int)TerminalDataNumber.SchTimeAlarmMode, 				new GetValBool_dIdx(	GetValSchTimeAlarmMode));
			m_fGetValue.Add((int)TerminalDataNumber.SchTimeFtpIntSend,				new GetValBool_dIdx(	GetValSchTimeFtpIntSend));
			m_fGetValue.Add((int)TerminalDataNumber.SchTimeFtpAlmSend,				new GetValBool_dIdx(	GetValSchTimeFtpAlmSend));
			// These GetValBool_dIdx flags are invoked through the same delegate type as
			// SchTimeEvent and SchTimeAlarmMode above. Adding another such flag only needs its own
			// getter and one line here.
			m_fGetValue.Add((int)TerminalDataNumber.SchTimeAlmPopup, 				new GetValBool_dIdx(	GetValSchTimeAlmPopup));
			m_fGetValue.Add((int)TerminalDataNumber.SchTimePanpSend, 				new GetValBool_dIdx(	GetValSchTimePanpSend));
			m_fGetValue.Add((int)TerminalDataNumber.SchTimeAlmMailSend, 			new GetValBool_dIdx(	GetValSchTimeAlmMailSend));
			m_fGetValue.Add((int)TerminalDataNumber.SchTimeErrMailSend, 			new GetValBool_dIdx(	GetValSchTimeErrMailSend));

			// The SchCam entries sit under the SchTime heading and keep the _dIdx wrappers. Rates
			// and times use GetValInt_dIdx, and the audio entries use GetValBool_dIdx.
			m_fGetValue.Add((int)TerminalDataNumber.SchCamLiveRate,					new GetValInt_dIdx(		GetValSchCamLiveRate));
			m_fGetValue.Add((int)TerminalDataNumber.SchCamLiveAudio,				new GetValBool_dIdx(	GetValSchCamLiveAudio));
			m_fGetValue.Add((int)TerminalDataNumber.SchCamManualRate,				new GetValInt_dIdx(		GetValSchCamManualRate));
			m_fGetValue.Add((int)TerminalDataNumber.SchCamScheduleRate,				new GetValInt_dIdx(		GetValSchCamScheduleRate));
			// The pre and post event entries come in rate and time pairs, all wrapped as
			// GetValInt_dIdx.
			m_fGetValue.Add((int)TerminalDataNumber.SchCamEvtPreRate,				new GetValInt_dIdx(		GetValSchCamEvtPreRate));
			m_fGetValue.Add((int)TerminalDataNumber.SchCamEvtPreTime,				new GetValInt_dIdx(		GetValSchCamEvtPreTime));
			m_fGetValue.Add((int)TerminalDataNumber.SchCamEvtPostRate,				new GetValInt_dIdx(		GetValSchCamEvtPostRate));
			m_fGetValue.Add((int)TerminalDataNumber.SchCamEvtPostTime,				new GetValInt_dIdx(		GetValSchCamEvtPostTime));
			m_fGetValue.Add((int)TerminalDataNumber.SchCamAudio,					new GetValBool_dIdx(	GetValSchCamAudio));
			// SchCamSd is an int wrapper, while the related SchCamAudio just above is a bool
			// wrapper.
			m_fGetValue.Add((int)TerminalDataNumber.SchCamSd,						new GetValInt_dIdx( 	GetValSchCamSd));

			// The SchSpecial entries switch back to GetValInt_Idx. Despite the Sch prefix, they
			// use a different delegate type from the SchTime and SchCam entries before them.
			m_fGetValue.Add((int)TerminalDataNumber.SchSpecialMonth, 				new GetValInt_Idx(		GetValSchSpecialMonth));
			m_fGetValue.Add((int)TerminalDataNumber.SchSpecialDay,					new GetValInt_Idx(		GetValSchSpecialDay));
			m_fGetValue.Add((int)TerminalDataNumber.SchSpecialDate,					new GetValInt_Idx(		GetValSchSpecialDate));

//            	CamIfのID

			m_fGetValue.Add((int)TerminalDataNumber.CamIfNo,						new GetValInt_Idx(		GetValCamIfNo));
			m_fGetValue.Add((int)TerminalDataNumber.CamNetMaker,					new GetValInt_Idx(		GetValCamNetMaker));
			m_fGetValue.Add((int)TerminalDataNumber.CamNetModelCompress,			new GetValInt_Idx(		GetValCamNetModelCompress));
			m_fGetValue.Add((int)TerminalDataNumber.CamNetModel,					new GetValInt_Idx(		GetValCamNetModel));
			m_fGetValue.Add((int)TerminalDataNumber.CamNetCompress,					new GetValInt_Idx(		GetValCamNetCompress));
			// CamNetAddress is a string wrapper here. The Net IPv4 and IPv6 address entries
			// further down use GetValArrayByte instead, so the two kinds of address need different
			// casts.
			m_fGetValue.Add((int)TerminalDataNumber.CamNetAddress,					new GetValString_Idx(	GetValCamNetAddress));
			m_fGetValue.Add((int)TerminalDataNumber.CamNetPort,						new GetValInt_Idx(		GetValCamNetPort));
			m_fGetValue.Add((int)TerminalDataNumber.CamNetGroup,					new GetValInt_Idx(		GetValCamNetGroup));
			m_fGetValue.Add((int)TerminalDataNumber.CamNetTitle,					new GetValString_Idx(	GetValCamNetTitle));
			m_fGetValue.Add((int)TerminalDataNumber.CamNetUser,						new GetValString_Idx(	GetValCamNetUser));
			m_fGetValue.Add((int)TerminalDataNumber.CamNetPassword,					new GetValString_Idx(	GetValCamNetPassword));
			// CamNetTimeZome keeps its name as the enum member declares it; the key here and the
			// getter name must both match that spelling.
			m_fGetValue.Add((int)TerminalDataNumber.CamNetTimeZome, 				new GetValInt_Idx(		GetValCamNetTimeZome));

			// CamGroupTitle is a string entry wrapped as GetValString_Idx.
			m_fGetValue.Add((int)TerminalDataNumber.CamGroupTitle,					new GetValString_Idx(	GetValCamGroupTitle));

			// CamSequenceMode is the only plain wrapper among the Cam entries; every other Cam
			// entry uses an _Idx wrapper.
			m_fGetValue.Add((int)TerminalDataNumber.CamSequenceMode,				new GetValInt(			GetValCamSequenceMode));

			// The CamStep entries come in two sets. The 1seq set has screen, preset, preset
			// display and interval, while the 4seq set has only screen and interval, and no preset
			// entry is registered here for 4seq.
			m_fGetValue.Add((int)TerminalDataNumber.CamStepScreen1seq,				new GetValInt_Idx(		GetValCamStepScreen1seq));
			m_fGetValue.Add((int)TerminalDataNumber.CamStepPreset1seq,				new GetValInt_Idx(		GetValCamStepPreset1seq));
			// CamStepPresetDis1seq is the string member of the 1seq set, wrapped as
			// GetValString_Idx like the other PresetDisp entries.
			m_fGetValue.Add((int)TerminalDataNumber.CamStepPresetDis1seq,			new GetValString_Idx(	GetValCamStepPresetDis1seq));
			m_fGetValue.Add((int)TerminalDataNumber.CamStepInterval1seq,			new GetValInt_Idx(		GetValCamStepInterval1seq));
			m_fGetValue.Add((int)TerminalDataNumber.CamStepScreen4seq,				new GetValInt_Idx(		GetValCamStepScreen4seq));
			m_fGetValue.Add((int)TerminalDataNumber.CamStepInterval4seq,			new GetValInt_Idx(		GetValCamStepInterval4seq));

//            	SrvのID

			m_fGetValue.Add((int)TerminalDataNumber.SrvNtp,							new GetValBool(			GetValSrvNtp));
			// The NTP server address is a plain GetValString. Method, interval, hour and minute
			// are plain GetValInt entries.
			m_fGetValue.Add((int)TerminalDataNumber.SrvNtpServerAddress,			new GetValString(		GetValSrvNtpServerAddress));
			m_fGetValue.Add((int)TerminalDataNumber.SrvNtpMethod,					new GetValInt(			GetValSrvNtpMethod));
			m_fGetValue.Add((int)TerminalDataNumber.SrvNtpReqInterval,				new GetValInt(			GetValSrvNtpReqInterval));
			m_fGetValue.Add((int)TerminalDataNumber.SrvNtpReqHour,					new GetValInt(			GetValSrvNtpReqHour));
			m_fGetValue.Add((int)TerminalDataNumber.SrvNtpReqMinute,				new GetValInt(			GetValSrvNtpReqMinute));


			// The FTP address, user name and password are plain GetValString entries, and
			// SrvFtpCtrlMode is a GetValInt.
			m_fGetValue.Add((int)TerminalDataNumber.SrvFtpServerAddress,			new GetValString(		GetValSrvFtpServerAddress));
			m_fGetValue.Add((int)TerminalDataNumber.SrvFtpUserName,					new GetValString(		GetValSrvFtpUserName));
			m_fGetValue.Add((int)TerminalDataNumber.SrvFtpPassword,					new GetValString(		GetValSrvFtpPassword));
			m_fGetValue.Add((int)TerminalDataNumber.SrvFtpCtrlMode,					new GetValInt(			GetValSrvFtpCtrlMode));

			// Each FTP directory is a string, and the send file choice and interval unit are ints.
			m_fGetValue.Add((int)TerminalDataNumber.SrvFtpIntSrvDir,				new GetValString(		GetValSrvFtpIntSrvDir));
			m_fGetValue.Add((int)TerminalDataNumber.SrvFtpIntSendFile,				new GetValInt(			GetValSrvFtpIntSendFile));
			// SrvFtpIntervalNum is the only entry in the table wrapped in GetValFloat. A caller
			// must cast it to that type, since casting to GetValInt throws InvalidCastException.
			m_fGetValue.Add((int)TerminalDataNumber.SrvFtpIntervalNum,				new GetValFloat(		GetValSrvFtpIntervalNum));
			m_fGetValue.Add((int)TerminalDataNumber.SrvFtpIntervalUnit,				new GetValInt(			GetValSrvFtpIntervalUnit));
			// SrvFtpIntCamCh is a GetValBool_Idx inside a run of plain Srv entries.
			m_fGetValue.Add((int)TerminalDataNumber.SrvFtpIntCamCh,					new GetValBool_Idx(		GetValSrvFtpIntCamCh));

			// The alarm FTP entries repeat the plain wrapper pattern of the interval FTP entries:
			// the directory is a string, pre and post times are ints, and SrvFtpAlter is a bool.
			m_fGetValue.Add((int)TerminalDataNumber.SrvFtpAlmSrvDir,				new GetValString(		GetValSrvFtpAlmSrvDir));
			m_fGetValue.Add((int)TerminalDataNumber.SrvFtpAlmPreTime,				new GetValInt(			GetValSrvFtpAlmPreTime));
			m_fGetValue.Add((int)TerminalDataNumber.SrvFtpAlmPostTime,				new GetValInt(			GetValSrvFtpAlmPostTime));
			m_fGetValue.Add((int)TerminalDataNumber.SrvFtpAlter,					new GetValBool(			GetValSrvFtpAlter));


			// The mail entries are plain wrappers, apart from the three _Idx recipient entries
			// below.
			m_fGetValue.Add((int)TerminalDataNumber.SrvMailAttachedPic,				new GetValBool(			GetValSrvMailAttachedPic));
			m_fGetValue.Add((int)TerminalDataNumber.SrvMailSmtpPortNum,				new GetValInt(			GetValSrvMailSmtpPortNum));
			m_fGetValue.Add((int)TerminalDataNumber.SrvMailSmtpSrvAdr,				new GetValString(		GetValSrvMailSmtpSrvAdr));
			m_fGetValue.Add((int)TerminalDataNumber.SrvMailPopSrvAdr,				new GetValString(		GetValSrvMailPopSrvAdr));
			m_fGetValue.Add((int)TerminalDataNumber.SrvMailAuthMethod,				new GetValInt(			GetValSrvMailAuthMethod));
			m_fGetValue.Add((int)TerminalDataNumber.SrvMailAuthUserName,			new GetValString(		GetValSrvMailAuthUserName));
			m_fGetValue.Add((int)TerminalDataNumber.SrvMailAuthPassword,			new GetValString(		GetValSrvMailAuthPassword));

			// SrvMailToAddress is read through GetValString_Idx, and the error and alarm flags
			// beside it through GetValBool_Idx. All three use _Idx wrappers, unlike the other mail
			// entries.
			m_fGetValue.Add((int)TerminalDataNumber.SrvMailToAddress,				new GetValString_Idx(	GetValSrvMailToAddress));
			m_fGetValue.Add((int)TerminalDataNumber.SrvMailErrMail, 				new GetValBool_Idx(		GetValSrvMailErrMail));
			m_fGetValue.Add((int)TerminalDataNumber.SrvMailAlmMail, 				new GetValBool_Idx(		GetValSrvMailAlmMail));

			// SrvMailFromAddress is a plain GetValString, unlike the _Idx SrvMailToAddress above.
			m_fGetValue.Add((int)TerminalDataNumber.SrvMailFromAddress,				new GetValString(		GetValSrvMailFromAddress));
			m_fGetValue.Add((int)TerminalDataNumber.SrvMailPopBefSmtp,				new GetValBool(			GetValSrvMailPopBefSmtp));


			// The proxy entries use a GetValBool for the switch, strings for the server and the
			// excepted addresses, and a GetValInt for the port.
			m_fGetValue.Add((int)TerminalDataNumber.SrvProxy,						new GetValBool(			GetValSrvProxy));
			m_fGetValue.Add((int)TerminalDataNumber.SrvProxySrvAddress,				new GetValString(		GetValSrvProxySrvAddress));
			m_fGetValue.Add((int)TerminalDataNumber.SrvProxyPort,					new GetValInt(			GetValSrvProxyPort));
			m_fGetValue.Add((int)TerminalDataNumber.SrvProxyExceptAdr,				new GetValString(		GetValSrvProxyExceptAdr));

//            	NetのID

			m_fGetValue.Add((int)TerminalDataNumber.NetNwLinkCheck,					new GetValBool(			GetValNetNwLinkCheck));
			m_fGetValue.Add((int)TerminalDataNumber.NetNetCtrl,						new GetValInt(			GetValNetNetCtrl));
			m_fGetValue.Add((int)TerminalDataNumber.NetPortMode,					new GetValInt(			GetValNetPortMode));
			m_fGetValue.Add((int)TerminalDataNumber.NetHttpProt,					new GetValInt(			GetValNetHttpProt));
			m_fGetValue.Add((int)TerminalDataNumber.NetFtpProt,						new GetValInt(			GetValNetFtpProt));


			// The IPv4 blocks for Cam, Pc, Net and Mnt each follow the same pattern: a GetValBool
			// for Dhcp, then GetValArrayByte for the address, mask and gateway.
			m_fGetValue.Add((int)TerminalDataNumber.NetIpv4CamDhcp,					new GetValBool(			GetValNetIpv4CamDhcp));
			m_fGetValue.Add((int)TerminalDataNumber.NetIpv4CamIpAdr,				new GetValArrayByte(	GetValNetIpv4CamIpAdr));
			m_fGetValue.Add((int)TerminalDataNumber.NetIpv4CamMask,					new GetValArrayByte(	GetValNetIpv4CamMask));
			m_fGetValue.Add((int)TerminalDataNumber.NetIpv4CamGateway,				new GetValArrayByte(	GetValNetIpv4CamGateway));

			// The Pc IPv4 block matches the Cam block entry for entry.
			m_fGetValue.Add((int)TerminalDataNumber.NetIpv4PcDhcp,					new GetValBool(			GetValNetIpv4PcDhcp));
			m_fGetValue.Add((int)TerminalDataNumber.NetIpv4PcIpAdr,					new GetValArrayByte(	GetValNetIpv4PcIpAdr));
			m_fGetValue.Add((int)TerminalDataNumber.NetIpv4PcMask,					new GetValArrayByte(	GetValNetIpv4PcMask));
			m_fGetValue.Add((int)TerminalDataNumber.NetIpv4PcGateway,				new GetValArrayByte(	GetValNetIpv4PcGateway));

			// The Net IPv4 block uses the same four wrapper types in the same order.
			m_fGetValue.Add((int)TerminalDataNumber.NetIpv4NetDhcp,					new GetValBool(			GetValNetIpv4NetDhcp));
			m_fGetValue.Add((int)TerminalDataNumber.NetIpv4NetIpAdr,				new GetValArrayByte(	GetValNetIpv4NetIpAdr));
			m_fGetValue.Add((int)TerminalDataNumber.NetIpv4NetMask,					new GetValArrayByte(	GetValNetIpv4NetMask));
			m_fGetValue.Add((int)TerminalDataNumber.NetIpv4NetGateway,				new GetValArrayByte(	GetValNetIpv4NetGateway));

			// The Mnt IPv4 block is the last of the four, with the same Dhcp flag and three byte
			// array entries.
			m_fGetValue.Add((int)TerminalDataNumber.NetIpv4MntDhcp,					new GetValBool(			GetValNetIpv4MntDhcp));
			m_fGetValue.Add((int)TerminalDataNumber.NetIpv4MntIpAdr,				new GetValArrayByte(	GetValNetIpv4MntIpAdr));
			m_fGetValue.Add((int)TerminalDataNumber.NetIpv4MntMask,					new GetValArrayByte(	GetValNetIpv4MntMask));
			m_fGetValue.Add((int)TerminalDataNumber.NetIpv4MntGateway,				new GetValArrayByte(	GetValNetIpv4MntGateway));

			// The two line speed entries are plain GetValInt.
			m_fGetValue.Add((int)TerminalDataNumber.NetLineSpeed,					new GetValInt(			GetValNetLineSpeed));
			m_fGetValue.Add((int)TerminalDataNumber.NetMntLineSpeed,				new GetValInt(			GetValNetMntLineSpeed));

			// NetDns is an int, while the primary and secondary DNS entries are GetValString.
			// Unlike the IPv4 addresses above, which use GetValArrayByte, they must be cast to the
			// string wrapper.
			m_fGetValue.Add((int)TerminalDataNumber.NetDns,							new GetValInt(			GetValNetDns));
			m_fGetValue.Add((int)TerminalDataNumber.NetDnsPrimary,					new GetValString(		GetValNetDnsPrimary));
			m_fGetValue.Add((int)TerminalDataNumber.NetDnsSecondary,				new GetValString(		GetValNetDnsSecondary));
			m_fGetValue.Add((int)TerminalDataNumber.NetDnsDomainName,				new GetValString(		GetValNetDnsDomainName));

			m_fGetValue.Add((int)TerminalDataNumber.NetPortForwarding,				new GetValBool(			GetValNetPortForwarding));

			// NetPortNumCam is the one _Idx entry between the plain Net entries around it.
			m_fGetValue.Add((int)TerminalDataNumber.NetPortNumCam,					new GetValInt_Idx(		GetValNetPortNumCam));

			// The IPv6 blocks follow the IPv4 pattern with two differences: an Auto flag replaces
			// Dhcp, and a GetValInt prefix replaces the mask. Address and gateway stay
			// GetValArrayByte.
			m_fGetValue.Add((int)TerminalDataNumber.NetIpv6CamAuto,					new GetValBool(			GetValNetIpv6CamAuto));
			m_fGetValue.Add((int)TerminalDataNumber.NetIpv6CamIpAdr,				new GetValArrayByte(	GetValNetIpv6CamIpAdr));
			m_fGetValue.Add((int)TerminalDataNumber.NetIpv6CamPrefix,				new GetValInt(			GetValNetIpv6CamPrefix));
			m_fGetValue.Add((int)TerminalDataNumber.NetIpv6CamGateway,				new GetValArrayByte(	GetValNetIpv6CamGateway));

			// The Pc IPv6 block matches the Cam IPv6 block.
			m_fGetValue.Add((int)TerminalDataNumber.NetIpv6PcAuto,					new GetValBool(			GetValNetIpv6PcAuto));
			m_fGetValue.Add((int)TerminalDataNumber.NetIpv6PcIpAdr,					new GetValArrayByte(	GetValNetIpv6PcIpAdr));
			m_fGetValue.Add((int)TerminalDataNumber.NetIpv6PcPrefix,				new GetValInt(			GetValNetIpv6PcPrefix));
			m_fGetValue.Add((int)TerminalDataNumber.NetIpv6PcGateway,				new GetValArrayByte(	GetValNetIpv6PcGateway));

			// The Mnt IPv6 block completes the three IPv6 blocks; there is no Net IPv6 block here.
			m_fGetValue.Add((int)TerminalDataNumber.NetIpv6MntAuto,					new GetValBool(			GetValNetIpv6MntAuto));
			m_fGetValue.Add((int)TerminalDataNumber.NetIpv6MntIpAdr,				new GetValArrayByte(	GetValNetIpv6MntIpAdr));
			m_fGetValue.Add((int)TerminalDataNumber.NetIpv6MntPrefix,				new GetValInt(			GetValNetIpv6MntPrefix));
			m_fGetValue.Add((int)TerminalDataNumber.NetIpv6MntGateway,				new GetValArrayByte(	GetValNetIpv6MntGateway));


			// The first NetDdns entries are plain wrappers: a bool switch, strings for user name,
			// password and host name, and an int for the interval, whose member keeps the spelling
			// NetDdnsInterrval.
			m_fGetValue.Add((int)TerminalDataNumber.NetDdns,						new GetValBool(			GetValNetDdns));
			m_fGetValue.Add((int)TerminalDataNumber.NetDdnsUserName,				new GetValString(		GetValNetDdnsUserName));
			m_fGetValue.Add((int)TerminalDataNumber.NetDdnsPassword,				new GetValString(		GetValNetDdnsPassword));
			m_fGetValue.Add((int)TerminalDataNumber.NetDdnsInterrval,				new GetValInt(			GetValNetDdnsInterrval));
			m_fGetValue.Add((int)TerminalDataNumber.NetDdnsHostName,				new GetValString(		GetValNetDdnsHostName));

			// The four SNMP entries are plain GetValString.
			m_fGetValue.Add((int)TerminalDataNumber.NetSnmpCommunity,				new GetValString(		GetValNetSnmpCommunity));
			m_fGetValue.Add((int)TerminalDataNumber.NetSnmpContact,					new GetValString(		GetValNetSnmpContact));
			m_fGetValue.Add((int)TerminalDataNumber.NetSnmpSystemName,				new GetValString(		GetValNetSnmpSystemName));
			m_fGetValue.Add((int)TerminalDataNumber.NetSnmpLocation,				new GetValString(		GetValNetSnmpLocation));

			// Port and retry count are plain GetValInt, and NetPanpAddress after them switches to
			// GetValString_Idx.
			m_fGetValue.Add((int)TerminalDataNumber.NetPanpPort,					new GetValInt(			GetValNetPanpPort));
			m_fGetValue.Add((int)TerminalDataNumber.NetPanpRetryCnt,				new GetValInt(			GetValNetPanpRetryCnt));
			m_fGetValue.Add((int)TerminalDataNumber.NetPanpAddress, 				new GetValString_Idx(	GetValNetPanpAddress));

//            	UsrBaseのID

			m_fGetValue.Add((int)TerminalDataNumber.UsrBaseAuthUser,				new GetValBool(			GetValUsrBaseAuthUser));
			m_fGetValue.Add((int)TerminalDataNumber.UsrBaseAuthHost,				new GetValBool(			GetValUsrBaseAuthHost));

//            	UsrAdminのID

			m_fGetValue.Add((int)TerminalDataNumber.UsrAdminName,					new GetValString(		GetValUsrAdminName));
			m_fGetValue.Add((int)TerminalDataNumber.UsrAdminPassword,				new GetValString(		GetValUsrAdminPassword));
			m_fGetValue.Add((int)TerminalDataNumber.UsrAdminLevel,					new GetValInt(			GetValUsrAdminLevel));
			m_fGetValue.Add((int)TerminalDataNumber.UsrAdminPriority,				new GetValInt(			GetValUsrAdminPriority));
			m_fGetValue.Add((int)TerminalDataNumber.UsrAdminStartMoni,				new GetValInt(			GetValUsrAdminStartMoni));
			// The UsrAdmin camera entries use _Idx wrappers, while the same-named UsrUser and
			// UsrHost camera entries use _dIdx. The same setting therefore needs a different cast
			// in each group.
			m_fGetValue.Add((int)TerminalDataNumber.UsrAdminCamPart, 				new GetValInt_Idx(		GetValUsrAdminCamPart));
			m_fGetValue.Add((int)TerminalDataNumber.UsrAdminCamDisp, 				new GetValBool_Idx(		GetValUsrAdminCamDisp));
			m_fGetValue.Add((int)TerminalDataNumber.UsrAdminCamCtrl, 				new GetValBool_Idx(		GetValUsrAdminCamCtrl));

//            	UsrUserのID

			m_fGetValue.Add((int)TerminalDataNumber.UsrUserName,					new GetValString_Idx(	GetValUsrUserName));
			m_fGetValue.Add((int)TerminalDataNumber.UsrUserPassword, 				new GetValString_Idx(	GetValUsrUserPassword));
			// The change-password flag and register flag are GetValBool_Idx; the change-password
			// date is GetValInt_Idx.
			m_fGetValue.Add((int)TerminalDataNumber.UsrUserChgPass,					new GetValBool_Idx(		GetValUsrUserChgPass));
			m_fGetValue.Add((int)TerminalDataNumber.UsrUserChgPassDate,				new GetValInt_Idx(		GetValUsrUserChgPassDate));
			m_fGetValue.Add((int)TerminalDataNumber.UsrUserRegFlg,					new GetValBool_Idx(		GetValUsrUserRegFlg));
			m_fGetValue.Add((int)TerminalDataNumber.UsrUserLevel,					new GetValInt_Idx(		GetValUsrUserLevel));
			m_fGetValue.Add((int)TerminalDataNumber.UsrUserPriority,				new GetValInt_Idx(		GetValUsrUserPriority));
			m_fGetValue.Add((int)TerminalDataNumber.UsrUserStartMoni,				new GetValInt_Idx(		GetValUsrUserStartMoni));
			// Only these three UsrUser camera entries use _dIdx; the other UsrUser entries use
			// _Idx.
			m_fGetValue.Add((int)TerminalDataNumber.UsrUserCamPart, 				new GetValInt_dIdx(		GetValUsrUserCamPart));
			m_fGetValue.Add((int)TerminalDataNumber.UsrUserCamDisp, 				new GetValBool_dIdx(	GetValUsrUserCamDisp));
			m_fGetValue.Add((int)TerminalDataNumber.UsrUserCamCtrl, 				new GetValBool_dIdx(	GetValUsrUserCamCtrl));

//            	UsrHostのID

			m_fGetValue.Add((int)TerminalDataNumber.UsrHostIpAdr,					new GetValString_Idx(	GetValUsrHostIpAdr));
			m_fGetValue.Add((int)TerminalDataNumber.UsrHostRegFlg, 					new GetValBool_Idx(		GetValUsrHostRegFlg));
			m_fGetValue.Add((int)TerminalDataNumber.UsrHostLevel, 					new GetValInt_Idx(		GetValUsrHostLevel));
			m_fGetValue.Add((int)TerminalDataNumber.UsrHostPriority, 				new GetValInt_Idx(		GetValUsrHostPriority));
			m_fGetValue.Add((int)TerminalDataNumber.UsrHostStartMoni, 				new GetValInt_Idx(		GetValUsrHostStartMoni));
			// The UsrHost camera entries repeat the UsrUser _dIdx wrappers: int for CamPart and
			// bool for CamDisp and CamCtrl.
			m_fGetValue.Add((int)TerminalDataNumber.UsrHostCamPart, 				new GetValInt_dIdx(		GetValUsrHostCamPart));
			m_fGetValue.Add((int)TerminalDataNumber.UsrHostCamDisp, 				new GetValBool_dIdx(	GetValUsrHostCamDisp));
			m_fGetValue.Add((int)TerminalDataNumber.UsrHostCamCtrl, 				new GetValBool_dIdx(	GetValUsrHostCamCtrl));

//            	UsrLevelのID

			m_fGetValue.Add((int)TerminalDataNumber.UsrLevelSetup,					new GetValBool_Idx(		GetValUsrLevelSetup));
			m_fGetValue.Add((int)TerminalDataNumber.UsrLevelSetupSimple,			new GetValBool_Idx(		GetValUsrLevelSetupSimple));
			m_fGetValue.Add((int)TerminalDataNumber.UsrLevelSetupCam,				new GetValBool_Idx(		GetValUsrLevelSetupCam));
			m_fGetValue.Add((int)TerminalDataNumber.UsrLevelSetupComm,				new GetValBool_Idx(		GetValUsrLevelSetupComm));
			m_fGetValue.Add((int)TerminalDataNumber.UsrLevelSetupServer,			new GetValBool_Idx(		GetValUsrLevelSetupServer));
			m_fGetValue.Add((int)TerminalDataNumber.UsrLevelSetupNet,				new GetValBool_Idx(		GetValUsrLevelSetupNet));
			m_fGetValue.Add((int)TerminalDataNumber.UsrLevelSetupUser,				new GetValBool_Idx(		GetValUsrLevelSetupUser));
			m_fGetValue.Add((int)TerminalDataNumber.UsrLevelSetupMaint,				new GetValBool_Idx(		GetValUsrLevelSetupMaint));
			m_fGetValue.Add((int)TerminalDataNumber.UsrLevelCamCtrl,				new GetValBool_Idx(		GetValUsrLevelCamCtrl));
			m_fGetValue.Add((int)TerminalDataNumber.UsrLevelErrorLog,				new GetValBool_Idx(		GetValUsrLevelErrorLog));
			m_fGetValue.Add((int)TerminalDataNumber.UsrLevelAccessLog,				new GetValBool_Idx(		GetValUsrLevelAccessLog));
			m_fGetValue.Add((int)TerminalDataNumber.UsrLevelEventLog,				new GetValBool_Idx(		GetValUsrLevelEventLog));
			m_fGetValue.Add((int)TerminalDataNumber.UsrLevelNetworkLog,				new GetValBool_Idx(		GetValUsrLevelNetworkLog));
			m_fGetValue.Add((int)TerminalDataNumber.UsrLevelAlarmReset,				new GetValBool_Idx(		GetValUsrLevelAlarmReset));
			m_fGetValue.Add((int)TerminalDataNumber.UsrLevelErrorReset,				new GetValBool_Idx(		GetValUsrLevelErrorReset));
			m_fGetValue.Add((int)TerminalDataNumber.UsrLevelAlarmSpnd,				new GetValBool_Idx(		GetValUsrLevelAlarmSpnd));
			// These recording, playback and copy flags follow the same GetValBool_Idx pattern as
			// the setup and log flags above.
			m_fGetValue.Add((int)TerminalDataNumber.UsrLevelManualRec,				new GetValBool_Idx(		GetValUsrLevelManualRec));
			m_fGetValue.Add((int)TerminalDataNumber.UsrLevelPlay,					new GetValBool_Idx(		GetValUsrLevelPlay));
			m_fGetValue.Add((int)TerminalDataNumber.UsrLevelSdRec,					new GetValBool_Idx(		GetValUsrLevelSdRec));
			m_fGetValue.Add((int)TerminalDataNumber.UsrLevelCopy,					new GetValBool_Idx(		GetValUsrLevelCopy));

//            	MntのID

			m_fGetValue.Add((int)TerminalDataNumber.MntDiskEndNomal,				new GetValInt(			GetValMntDiskEndNomal));
			m_fGetValue.Add((int)TerminalDataNumber.MntDiskEndEvent,				new GetValInt(			GetValMntDiskEndEvent));
			m_fGetValue.Add((int)TerminalDataNumber.MntDiskEndCopy,					new GetValInt(			GetValMntDiskEndCopy));
			m_fGetValue.Add((int)TerminalDataNumber.MntDiskEnd, 					new GetValInt(			GetValMntDiskEnd));
			m_fGetValue.Add((int)TerminalDataNumber.MntDiskRestNomal,				new GetValInt(			GetValMntDiskRestNomal));
			m_fGetValue.Add((int)TerminalDataNumber.MntDiskRestEvent,				new GetValInt(			GetValMntDiskRestEvent));
			m_fGetValue.Add((int)TerminalDataNumber.MntDiskRestCopy,				new GetValInt(			GetValMntDiskRestCopy));
			m_fGetValue.Add((int)TerminalDataNumber.MntDiskRest,					new GetValInt(			GetValMntDiskRest));
			// The hour meter, safety mode and delete entries are plain GetValInt like the disk
			// entries before them.
			m_fGetValue.Add((int)TerminalDataNumber.MntDiskHourMeter,				new GetValInt(			GetValMntDiskHourMeter));
			m_fGetValue.Add((int)TerminalDataNumber.MntDiskSafetyMode,				new GetValInt(			GetValMntDiskSafetyMode));
			m_fGetValue.Add((int)TerminalDataNumber.MntDiskDelAuto,					new GetValInt(			GetValMntDiskDelAuto));
			// ConfEncrypt and ConfEncryptPass sit under the Mnt heading. ConfEncryptPass is the
			// only string in this run of plain int entries.
			m_fGetValue.Add((int)TerminalDataNumber.ConfEncrypt,					new GetValInt(			GetValConfEncrypt));
			m_fGetValue.Add((int)TerminalDataNumber.ConfEncryptPass,				new GetValString(		GetValConfEncryptPass));
			// The Info entries are plain GetValInt and finish the Mnt heading.
			m_fGetValue.Add((int)TerminalDataNumber.InfoWriteFlag,					new GetValInt(			GetValInfoWriteFlag));
			m_fGetValue.Add((int)TerminalDataNumber.InfoNdrModel,					new GetValInt(			GetValInfoNdrModel));
			m_fGetValue.Add((int)TerminalDataNumber.InfoSetUpVer,					new GetValInt(			GetValInfoSetUpVer));
			m_fGetValue.Add((int)TerminalDataNumber.InfoSetUpVerSum,				new GetValInt(			GetValInfoSetUpVerSum));

//          	SRootのID

			m_fGetValue.Add((int)TerminalDataNumber.SRootFlag,						new GetValBool_Idx(		GetValSRootFlag));
			m_fGetValue.Add((int)TerminalDataNumber.SRootIPAdr,						new GetValString_Idx(	GetValSRootIPAdr));
			m_fGetValue.Add((int)TerminalDataNumber.SRootNetMask,					new GetValString_Idx(	GetValSRootNetMask));
			m_fGetValue.Add((int)TerminalDataNumber.SRootGateway,					new GetValString_Idx(	GetValSRootGateway));

//        DSの追加

			m_fGetValue.Add((int)TerminalDataNumber.NetDdnsMode,					new GetValInt(			GetValNetDdnsMode));
			// The three enable flags are plain GetValBool.
			m_fGetValue.Add((int)TerminalDataNumber.NetDdnsTr069Enable,				new GetValBool(			GetValNetDdnsTr069Enable));
			m_fGetValue.Add((int)TerminalDataNumber.NetDdnsViewNetEnable,			new GetValBool(			GetValNetDdnsViewNetEnable));
			m_fGetValue.Add((int)TerminalDataNumber.NetDdnsUpdateEnable,			new GetValBool(			GetValNetDdnsUpdateEnable));
			// For Tr069, ViewNet and Update, the access interval and register status are plain
			// GetValInt, and the URL and host name entries are plain GetValString.
			m_fGetValue.Add((int)TerminalDataNumber.NetDdnsTr069AccessInterval,		new GetValInt(			GetValNetDdnsTr069AccessInterval));
			m_fGetValue.Add((int)TerminalDataNumber.NetDdnsTr069RegistStatus,		new GetValInt(			GetValNetDdnsTr069RegistStatus));
			m_fGetValue.Add((int)TerminalDataNumber.NetDdnsTr069RecorderURL,		new GetValString(		GetValNetDdnsTr069RecorderURL));
			m_fGetValue.Add((int)TerminalDataNumber.NetDdnsTr069ServiceURL,			new GetValString(		GetValNetDdnsTr069ServiceURL));
			m_fGetValue.Add((int)TerminalDataNumber.NetDdnsViewNetAccessInterval,	new GetValInt(			GetValNetDdnsViewNetAccessInterval));
			m_fGetValue.Add((int)TerminalDataNumber.NetDdnsViewNetRegistStatus,		new GetValInt(			GetValNetDdnsViewNetRegistStatus));
			m_fGetValue.Add((int)TerminalDataNumber.NetDdnsViewNetRecorderURL,		new GetValString(		GetValNetDdnsViewNetRecorderURL));
			m_fGetValue.Add((int)TerminalDataNumber.NetDdnsViewNetServiceURL,		new GetValString(		GetValNetDdnsViewNetServiceURL));
			m_fGetValue.Add((int)TerminalDataNumber.NetDdnsUpdateAccessInterval,	new GetValInt(			GetValNetDdnsUpdateAccessInterval));
			m_fGetValue.Add((int)TerminalDataNumber.NetDdnsUpdateRegistStatus,		new GetValInt(			GetValNetDdnsUpdateRegistStatus));
			// This is the last Add call. An ID with no line in this method has no entry, so
			// looking it up returns null.
			m_fGetValue.Add((int)TerminalDataNumber.NetDdnsUpdateHostName,			new GetValString(		GetValNetDdnsUpdateHostName));

        }
        #endregion
    }
}
