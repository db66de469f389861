/*
 * Builds the table that pairs each TerminalDataNumber item with the method of this class that
 * accepts a value for it. CreateSetValueTable assigns a new Hashtable to m_fSetValue and then adds
 * one entry per item: the key is the item cast to int, and the value is a delegate bound to this
 * instance. The delegate type chosen for each entry fixes how the value must be passed. The types
 * are plain, _Idx and _dIdx forms of SetValInt, SetValBool and SetValString, plus one
 * SetValDateTime, one SetValFloat and a set of SetValArrayByte entries. Nothing in this file reads
 * the table; the code only fills it.
 */
using System.Collections;

using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// 機器プロパティクラスの基底クラスです。
    /// </summary>
    public partial class RecProperties
    {
        /// <summary>
        /// Set値取得デリゲート用ハッシュテーブル作成
        /// </summary>
        protected virtual void CreateSetValueTable()
        {
            // A new Hashtable is assigned before the first Add. Calling the method again therefore
            // drops the earlier table and every delegate in it instead of merging into it. The
            // field already refers to the new table at this point. If a later Add throws,
            // m_fSetValue keeps only the entries added before the failing line, and the previous
            // full table is gone.
            this.m_fSetValue = new Hashtable();
            // Keys are stored as boxed ints, so a lookup must pass an int as well. Hashtable
            // compares keys with Equals, and a boxed enum member does not equal a boxed int of the
            // same value, so a lookup using the enum without the cast returns null. A method need
            // not share its key's name: here CmnTelevisionEncodingSystem is paired with
            // SetValCmnTelevisionEncodingType, and this line is what joins them.
            this.m_fSetValue.Add((int)TerminalDataNumber.CmnTelevisionEncodingSystem,	new SetValInt(SetValCmnTelevisionEncodingType));

            // Entries wrapped in SetValBool, SetValString or SetValInt take one value and nothing
            // else. The wrapper must match the method's signature, or the line does not compile.
            // Whoever reads the table must cast the stored object to this exact delegate type. A
            // cast to a different delegate type throws InvalidCastException even when the two
            // signatures are identical.
            this.m_fSetValue.Add((int)TerminalDataNumber.SysBasRecording,	new SetValBool(SetValSysBasRecording));
            // Each new SetValX(method) expression binds the named method to this instance. The
            // table therefore calls back into the object that built it, not into any other
            // RecProperties.
            this.m_fSetValue.Add((int)TerminalDataNumber.SysBasAutoLock, new SetValBool(SetValSysBasAutoLock));
            this.m_fSetValue.Add((int)TerminalDataNumber.SysBasLockPass, new SetValString(SetValSysBasLockPass));
            this.m_fSetValue.Add((int)TerminalDataNumber.SysBasLanguage, new SetValInt(SetValSysBasLanguage));
            this.m_fSetValue.Add((int)TerminalDataNumber.SysBasGoToLastMode, new SetValInt(SetValSysBasGoToLastMode));
            this.m_fSetValue.Add((int)TerminalDataNumber.SysBasErrorBuzzer, new SetValInt(SetValSysBasErrorBuzzer));
            this.m_fSetValue.Add((int)TerminalDataNumber.SysBasErrorTime, new SetValInt(SetValSysBasErrorTime));
            this.m_fSetValue.Add((int)TerminalDataNumber.SysBasBlackOut, new SetValInt(SetValSysBasBlackOut));
            this.m_fSetValue.Add((int)TerminalDataNumber.SysBasAutoCopy, new SetValBool(SetValSysBasAutoCopy));
            this.m_fSetValue.Add((int)TerminalDataNumber.SysBasPowerCtrl, new SetValBool(SetValSysBasPowerCtrl));

            // SysDateDateTime is the only key in the table wrapped in SetValDateTime. Any code
            // that dispatches on the stored delegate type needs a branch that exists for this
            // single entry.
            this.m_fSetValue.Add((int)TerminalDataNumber.SysDateDateTime, new SetValDateTime(SetValSysDateDateTime));
            // The SysDate format, zone, adjustment, hour and summer-time keys stay single
            // SetValInt values, even though they sit next to the DateTime entry above.
            this.m_fSetValue.Add((int)TerminalDataNumber.SysDateDateFormat, new SetValInt(SetValSysDateDateFormat));
            this.m_fSetValue.Add((int)TerminalDataNumber.SysDateTimeFormat, new SetValInt(SetValSysDateTimeFormat));
            this.m_fSetValue.Add((int)TerminalDataNumber.SysDateTimeZone, new SetValInt(SetValSysDateTimeZone));
            this.m_fSetValue.Add((int)TerminalDataNumber.SysDateTimeAdjMode, new SetValInt(SetValSysDateTimeAdjMode));
            this.m_fSetValue.Add((int)TerminalDataNumber.SysDateMasterHour, new SetValInt(SetValSysDateMasterHour));
            this.m_fSetValue.Add((int)TerminalDataNumber.SysDateSummerTimeSw, new SetValInt(SetValSysDateSummerTimeSw));
            // The SysDateIn and SysDateOut keys switch to SetValInt_Idx, a separate delegate type
            // from the plain SetValInt used by the SysDate entries just above. Code that guesses
            // the shape from the key's prefix instead of from the stored delegate would cast
            // wrongly from this line onward.
            this.m_fSetValue.Add((int)TerminalDataNumber.SysDateInYear, new SetValInt_Idx(SetValSysDateInYear));
            this.m_fSetValue.Add((int)TerminalDataNumber.SysDateInMonth, new SetValInt_Idx(SetValSysDateInMonth));
            this.m_fSetValue.Add((int)TerminalDataNumber.SysDateInDay, new SetValInt_Idx(SetValSysDateInDay));
            this.m_fSetValue.Add((int)TerminalDataNumber.SysDateInHour, new SetValInt_Idx(SetValSysDateInHour));
            this.m_fSetValue.Add((int)TerminalDataNumber.SysDateInMinute, new SetValInt_Idx(SetValSysDateInMinute));
            this.m_fSetValue.Add((int)TerminalDataNumber.SysDateOutYear, new SetValInt_Idx(SetValSysDateOutYear));
            this.m_fSetValue.Add((int)TerminalDataNumber.SysDateOutMonth, new SetValInt_Idx(SetValSysDateOutMonth));
            this.m_fSetValue.Add((int)TerminalDataNumber.SysDateOutDay, new SetValInt_Idx(SetValSysDateOutDay));
            this.m_fSetValue.Add((int)TerminalDataNumber.SysDateOutHour, new SetValInt_Idx(SetValSysDateOutHour));
            this.m_fSetValue.Add((int)TerminalDataNumber.SysDateOutMinute, new SetValInt_Idx(SetValSysDateOutMinute));

            // Each Add throws ArgumentException if the key is already present. Two enum members
            // sharing one underlying int, or one member listed twice, therefore stop the build at
            // the second occurrence, and every line after it is skipped.
            this.m_fSetValue.Add((int)TerminalDataNumber.RecBasRecType, new SetValBool(SetValRecBasRecType));
            this.m_fSetValue.Add((int)TerminalDataNumber.RecBasPowerManRec, new SetValBool(SetValRecBasPowerManRec));

            // The wrapper can change from one line to the next within one prefix. EmeRecTime is a
            // plain SetValInt, while the EmeCam entries after it use SetValInt_Idx and
            // SetValBool_Idx. A new key must copy the shape of its own method, not that of its
            // neighbours.
            this.m_fSetValue.Add((int)TerminalDataNumber.EmeRecTime, new SetValInt(SetValEmeRecTime));
            this.m_fSetValue.Add((int)TerminalDataNumber.EmeCamRecRate, new SetValInt_Idx(SetValEmeCamRecRate));
            this.m_fSetValue.Add((int)TerminalDataNumber.EmeCamRecAudio, new SetValBool_Idx(SetValEmeCamRecAudio));
            this.m_fSetValue.Add((int)TerminalDataNumber.EmeCamRecSd, new SetValInt_Idx(SetValEmeCamRecSd));

            // The order of these Add calls has no effect on lookups or on enumeration. Hashtable
            // keeps no insertion order, so code that walks m_fSetValue cannot expect the keys in
            // the sequence written here.
            this.m_fSetValue.Add((int)TerminalDataNumber.EveAlmOutTime, new SetValInt(SetValEveAlmOutTime));
            this.m_fSetValue.Add((int)TerminalDataNumber.EveAlmBuzzer, new SetValInt(SetValEveAlmBuzzer));
            // The EveTerm, EveSiteCam and EveCmdCam groups share one pattern. The Ch, Preset and
            // Output keys use SetValInt_Idx, and each PresetDisp key uses SetValString_Idx. One
            // group thus mixes two value types under the same indexed form.
            this.m_fSetValue.Add((int)TerminalDataNumber.EveTermTrmCh, new SetValInt_Idx(SetValEveTermTrmCh));
            this.m_fSetValue.Add((int)TerminalDataNumber.EveTermTrmPreset, new SetValInt_Idx(SetValEveTermTrmPreset));
            this.m_fSetValue.Add((int)TerminalDataNumber.EveTermTrmPresetDisp, new SetValString_Idx(SetValEveTermTrmPresetDisp));
            this.m_fSetValue.Add((int)TerminalDataNumber.EveTermTrmOutput, new SetValInt_Idx(SetValEveTermTrmOutput));
            // EveSiteAlmMode and EveSiteAlmPort are single values, a SetValBool and a SetValInt,
            // placed between indexed Eve entries.
            this.m_fSetValue.Add((int)TerminalDataNumber.EveSiteAlmMode, new SetValBool(SetValEveSiteAlmMode));
            this.m_fSetValue.Add((int)TerminalDataNumber.EveSiteAlmPort, new SetValInt(SetValEveSiteAlmPort));
            this.m_fSetValue.Add((int)TerminalDataNumber.EveSiteCamCh, new SetValInt_Idx(SetValEveSiteCamCh));
            this.m_fSetValue.Add((int)TerminalDataNumber.EveSiteCamPreset, new SetValInt_Idx(SetValEveSiteCamPreset));
            this.m_fSetValue.Add((int)TerminalDataNumber.EveSiteCamPresetDisp, new SetValString_Idx(SetValEveSiteCamPresetDisp));
            this.m_fSetValue.Add((int)TerminalDataNumber.EveSiteCamOutput, new SetValInt_Idx(SetValEveSiteCamOutput));
            this.m_fSetValue.Add((int)TerminalDataNumber.EveCmdCamCh, new SetValInt_Idx(SetValEveCmdCamCh));
            this.m_fSetValue.Add((int)TerminalDataNumber.EveCmdCamPreset, new SetValInt_Idx(SetValEveCmdCamPreset));
            this.m_fSetValue.Add((int)TerminalDataNumber.EveCmdCamPresetDisp, new SetValString_Idx(SetValEveCmdCamPresetDisp));
            this.m_fSetValue.Add((int)TerminalDataNumber.EveCmdCamOutput, new SetValInt_Idx(SetValEveCmdCamOutput));

            // The SchTime and SchCam entries are the first to use the _dIdx wrappers.
            // SetValInt_dIdx and SetValBool_dIdx are separate delegate types from their _Idx
            // counterparts. A delegate stored under one of these keys cannot be cast to
            // SetValInt_Idx or SetValBool_Idx, even if the parameter lists happened to agree.
            this.m_fSetValue.Add((int)TerminalDataNumber.SchTimeStartHour, new SetValInt_dIdx(SetValSchTimeStartHour));
            this.m_fSetValue.Add((int)TerminalDataNumber.SchTimeStartMin, new SetValInt_dIdx(SetValSchTimeStartMin));
            this.m_fSetValue.Add((int)TerminalDataNumber.SchTimeEndHour, new SetValInt_dIdx(SetValSchTimeEndHour));
            this.m_fSetValue.Add((int)TerminalDataNumber.SchTimeEndMin, new SetValInt_dIdx(SetValSchTimeEndMin));
            this.m_fSetValue.Add((int)TerminalDataNumber.SchTimeProgram, new SetValInt_dIdx(SetValSchTimeProgram));
            // From SchTimeEvent through SchTimeErrMailSend the wrapper is SetValBool_dIdx. The
            // start, end and program keys above use SetValInt_dIdx.
            this.m_fSetValue.Add((int)TerminalDataNumber.SchTimeEvent, new SetValBool_dIdx(SetValSchTimeEvent));
            this.m_fSetValue.Add((int)TerminalDataNumber.SchTimeAlarmMode, new SetValBool_dIdx(SetValSchTimeAlarmMode));
            this.m_fSetValue.Add((int)TerminalDataNumber.SchTimeFtpIntSend, new SetValBool_dIdx(SetValSchTimeFtpIntSend));
            this.m_fSetValue.Add((int)TerminalDataNumber.SchTimeFtpAlmSend, new SetValBool_dIdx(SetValSchTimeFtpAlmSend));
            this.m_fSetValue.Add((int)TerminalDataNumber.SchTimeAlmPopup, new SetValBool_dIdx(SetValSchTimeAlmPopup));
            this.m_fSetValue.Add((int)TerminalDataNumber.SchTimePanpSend, new SetValBool_dIdx(SetValSchTimePanpSend));
            this.m_fSetValue.Add((int)TerminalDataNumber.SchTimeAlmMailSend, new SetValBool_dIdx(SetValSchTimeAlmMailSend));
            this.m_fSetValue.Add((int)TerminalDataNumber.SchTimeErrMailSend, new SetValBool_dIdx(SetValSchTimeErrMailSend));
            // Within the SchCam group, the rate, time and Sd keys use SetValInt_dIdx, while
            // LiveAudio and Audio use SetValBool_dIdx. The caller has to pick the bool or int form
            // per key.
            this.m_fSetValue.Add((int)TerminalDataNumber.SchCamLiveRate, new SetValInt_dIdx(SetValSchCamLiveRate));
            this.m_fSetValue.Add((int)TerminalDataNumber.SchCamLiveAudio, new SetValBool_dIdx(SetValSchCamLiveAudio));
            this.m_fSetValue.Add((int)TerminalDataNumber.SchCamManualRate, new SetValInt_dIdx(SetValSchCamManualRate));
            this.m_fSetValue.Add((int)TerminalDataNumber.SchCamScheduleRate, new SetValInt_dIdx(SetValSchCamScheduleRate));
            this.m_fSetValue.Add((int)TerminalDataNumber.SchCamEvtPreRate, new SetValInt_dIdx(SetValSchCamEvtPreRate));
            this.m_fSetValue.Add((int)TerminalDataNumber.SchCamEvtPreTime, new SetValInt_dIdx(SetValSchCamEvtPreTime));
            this.m_fSetValue.Add((int)TerminalDataNumber.SchCamEvtPostRate, new SetValInt_dIdx(SetValSchCamEvtPostRate));
            this.m_fSetValue.Add((int)TerminalDataNumber.SchCamEvtPostTime, new SetValInt_dIdx(SetValSchCamEvtPostTime));
            this.m_fSetValue.Add((int)TerminalDataNumber.SchCamAudio, new SetValBool_dIdx(SetValSchCamAudio));
            this.m_fSetValue.Add((int)TerminalDataNumber.SchCamSd, new SetValInt_dIdx(SetValSchCamSd));

            // The SchSpecial keys go back to SetValInt_Idx, although they follow the _dIdx Sch
            // entries. The shared Sch prefix alone does not decide which wrapper a key uses.
            this.m_fSetValue.Add((int)TerminalDataNumber.SchSpecialMonth, new SetValInt_Idx(SetValSchSpecialMonth));
            this.m_fSetValue.Add((int)TerminalDataNumber.SchSpecialDay, new SetValInt_Idx(SetValSchSpecialDay));
            this.m_fSetValue.Add((int)TerminalDataNumber.SchSpecialDate, new SetValInt_Idx(SetValSchSpecialDate));

            // Most Cam keys take the _Idx forms: SetValInt_Idx for numbers, and SetValString_Idx
            // for address, title, user, password and group title.
            this.m_fSetValue.Add((int)TerminalDataNumber.CamIfNo, new SetValInt_Idx(SetValCamIfNo));
            this.m_fSetValue.Add((int)TerminalDataNumber.CamNetModelCompress, new SetValInt_Idx(SetValCamNetModelCompress));
            this.m_fSetValue.Add((int)TerminalDataNumber.CamNetAddress, new SetValString_Idx(SetValCamNetAddress));
            this.m_fSetValue.Add((int)TerminalDataNumber.CamNetPort, new SetValInt_Idx(SetValCamNetPort));
            this.m_fSetValue.Add((int)TerminalDataNumber.CamNetGroup, new SetValInt_Idx(SetValCamNetGroup));
            this.m_fSetValue.Add((int)TerminalDataNumber.CamNetTitle, new SetValString_Idx(SetValCamNetTitle));
            this.m_fSetValue.Add((int)TerminalDataNumber.CamNetUser, new SetValString_Idx(SetValCamNetUser));
            this.m_fSetValue.Add((int)TerminalDataNumber.CamNetPassword, new SetValString_Idx(SetValCamNetPassword));
            this.m_fSetValue.Add((int)TerminalDataNumber.CamNetTimeZome, new SetValInt_Idx(SetValCamNetTimeZome));
            this.m_fSetValue.Add((int)TerminalDataNumber.CamGroupTitle, new SetValString_Idx(SetValCamGroupTitle));
            // CamSequenceMode is the only plain SetValInt among the Cam keys. The CamStep entries
            // after it return to SetValInt_Idx, apart from CamStepPresetDis1seq, which uses
            // SetValString_Idx.
            this.m_fSetValue.Add((int)TerminalDataNumber.CamSequenceMode, new SetValInt(SetValCamSequenceMode));
            this.m_fSetValue.Add((int)TerminalDataNumber.CamStepScreen1seq, new SetValInt_Idx(SetValCamStepScreen1seq));
            this.m_fSetValue.Add((int)TerminalDataNumber.CamStepPreset1seq, new SetValInt_Idx(SetValCamStepPreset1seq));
            this.m_fSetValue.Add((int)TerminalDataNumber.CamStepPresetDis1seq, new SetValString_Idx(SetValCamStepPresetDis1seq));
            this.m_fSetValue.Add((int)TerminalDataNumber.CamStepInterval1seq, new SetValInt_Idx(SetValCamStepInterval1seq));
            this.m_fSetValue.Add((int)TerminalDataNumber.CamStepScreen4seq, new SetValInt_Idx(SetValCamStepScreen4seq));
            this.m_fSetValue.Add((int)TerminalDataNumber.CamStepInterval4seq, new SetValInt_Idx(SetValCamStepInterval4seq));

            // The Srv keys are mostly single values wrapped in plain SetValBool, SetValString or
            // SetValInt, so they are called with just the value.
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvNtp, new SetValBool(SetValSrvNtp));
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvNtpServerAddress, new SetValString(SetValSrvNtpServerAddress));
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvNtpMethod, new SetValInt(SetValSrvNtpMethod));
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvNtpReqInterval, new SetValInt(SetValSrvNtpReqInterval));
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvNtpReqHour, new SetValInt(SetValSrvNtpReqHour));
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvNtpReqMinute, new SetValInt(SetValSrvNtpReqMinute));
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvFtpServerAddress, new SetValString(SetValSrvFtpServerAddress));
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvFtpUserName, new SetValString(SetValSrvFtpUserName));
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvFtpPassword, new SetValString(SetValSrvFtpPassword));
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvFtpCtrlMode, new SetValInt(SetValSrvFtpCtrlMode));
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvFtpIntSrvDir, new SetValString(SetValSrvFtpIntSrvDir));
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvFtpIntSendFile, new SetValInt(SetValSrvFtpIntSendFile));
            // SrvFtpIntervalNum is the only SetValFloat entry in the table, so this key is the one
            // whose value reaches its method as a float.
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvFtpIntervalNum, new SetValFloat(SetValSrvFtpIntervalNum));
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvFtpIntervalUnit, new SetValInt(SetValSrvFtpIntervalUnit));
            // SrvFtpIntCamCh is a SetValBool_Idx placed among single-value SrvFtp entries, so its
            // call needs the indexed form.
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvFtpIntCamCh, new SetValBool_Idx(SetValSrvFtpIntCamCh));
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvFtpAlmSrvDir, new SetValString(SetValSrvFtpAlmSrvDir));
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvFtpAlmPreTime, new SetValInt(SetValSrvFtpAlmPreTime));
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvFtpAlmPostTime, new SetValInt(SetValSrvFtpAlmPostTime));
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvFtpAlter, new SetValBool(SetValSrvFtpAlter));
            // The SrvMail keys start with single values, and the port number here is a plain
            // SetValInt.
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvMailAttachedPic, new SetValBool(SetValSrvMailAttachedPic));
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvMailSmtpPortNum, new SetValInt(SetValSrvMailSmtpPortNum));
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvMailSmtpSrvAdr, new SetValString(SetValSrvMailSmtpSrvAdr));
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvMailPopSrvAdr, new SetValString(SetValSrvMailPopSrvAdr));
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvMailAuthMethod, new SetValInt(SetValSrvMailAuthMethod));
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvMailAuthUserName, new SetValString(SetValSrvMailAuthUserName));
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvMailAuthPassword, new SetValString(SetValSrvMailAuthPassword));
            // SrvMailToAddress uses SetValString_Idx, and SrvMailErrMail and SrvMailAlmMail use
            // SetValBool_Idx. SrvMailFromAddress and SrvMailPopBefSmtp after them are plain
            // SetValString and SetValBool again.
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvMailToAddress, new SetValString_Idx(SetValSrvMailToAddress));
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvMailErrMail, new SetValBool_Idx(SetValSrvMailErrMail));
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvMailAlmMail, new SetValBool_Idx(SetValSrvMailAlmMail));
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvMailFromAddress, new SetValString(SetValSrvMailFromAddress));
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvMailPopBefSmtp, new SetValBool(SetValSrvMailPopBefSmtp));
            // The SrvProxy flag, address, port and exception keys are single values: bool, string,
            // int and string.
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvProxy, new SetValBool(SetValSrvProxy));
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvProxySrvAddress, new SetValString(SetValSrvProxySrvAddress));
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvProxyPort, new SetValInt(SetValSrvProxyPort));
            this.m_fSetValue.Add((int)TerminalDataNumber.SrvProxyExceptAdr, new SetValString(SetValSrvProxyExceptAdr));

            // The Net block begins with single SetValBool and SetValInt entries for the link
            // check, control, port mode and protocol keys.
            this.m_fSetValue.Add((int)TerminalDataNumber.NetNwLinkCheck, new SetValBool(SetValNetNwLinkCheck));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetNetCtrl, new SetValInt(SetValNetNetCtrl));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetPortMode, new SetValInt(SetValNetPortMode));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetHttpProt, new SetValInt(SetValNetHttpProt));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetFtpProt, new SetValInt(SetValNetFtpProt));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetIpv4CamDhcp, new SetValBool(SetValNetIpv4CamDhcp));
            // SetValArrayByte first appears here. The IPv4 address, mask and gateway keys for the
            // Cam, Pc, Net and Mnt groups all use it, and a SetValBool Dhcp key comes before each
            // trio.
            this.m_fSetValue.Add((int)TerminalDataNumber.NetIpv4CamIpAdr, new SetValArrayByte(SetValNetIpv4CamIpAdr));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetIpv4CamMask, new SetValArrayByte(SetValNetIpv4CamMask));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetIpv4CamGateway, new SetValArrayByte(SetValNetIpv4CamGateway));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetIpv4PcDhcp, new SetValBool(SetValNetIpv4PcDhcp));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetIpv4PcIpAdr, new SetValArrayByte(SetValNetIpv4PcIpAdr));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetIpv4PcMask, new SetValArrayByte(SetValNetIpv4PcMask));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetIpv4PcGateway, new SetValArrayByte(SetValNetIpv4PcGateway));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetIpv4NetDhcp, new SetValBool(SetValNetIpv4NetDhcp));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetIpv4NetIpAdr, new SetValArrayByte(SetValNetIpv4NetIpAdr));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetIpv4NetMask, new SetValArrayByte(SetValNetIpv4NetMask));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetIpv4NetGateway, new SetValArrayByte(SetValNetIpv4NetGateway));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetIpv4MntDhcp, new SetValBool(SetValNetIpv4MntDhcp));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetIpv4MntIpAdr, new SetValArrayByte(SetValNetIpv4MntIpAdr));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetIpv4MntMask, new SetValArrayByte(SetValNetIpv4MntMask));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetIpv4MntGateway, new SetValArrayByte(SetValNetIpv4MntGateway));
            // The two line-speed keys and NetDns return to plain SetValInt after the byte-array
            // address entries.
            this.m_fSetValue.Add((int)TerminalDataNumber.NetLineSpeed, new SetValInt(SetValNetLineSpeed));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetMntLineSpeed, new SetValInt(SetValNetMntLineSpeed));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetDns, new SetValInt(SetValNetDns));
            // The DNS primary and secondary keys use SetValString, not SetValArrayByte. Whether an
            // address is passed as a string or a byte array depends on the key, not on the fact
            // that the value is an address.
            this.m_fSetValue.Add((int)TerminalDataNumber.NetDnsPrimary, new SetValString(SetValNetDnsPrimary));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetDnsSecondary, new SetValString(SetValNetDnsSecondary));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetDnsDomainName, new SetValString(SetValNetDnsDomainName));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetPortForwarding, new SetValBool(SetValNetPortForwarding));
            // NetPortNumCam is a SetValInt_Idx placed among single-value Net entries.
            this.m_fSetValue.Add((int)TerminalDataNumber.NetPortNumCam, new SetValInt_Idx(SetValNetPortNumCam));
            // Each IPv6 group uses a SetValBool for Auto, SetValArrayByte for the address and
            // gateway, and a plain SetValInt for the prefix. A caller handling these keys uses
            // three different delegate types.
            this.m_fSetValue.Add((int)TerminalDataNumber.NetIpv6CamAuto, new SetValBool(SetValNetIpv6CamAuto));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetIpv6CamIpAdr, new SetValArrayByte(SetValNetIpv6CamIpAdr));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetIpv6CamPrefix, new SetValInt(SetValNetIpv6CamPrefix));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetIpv6CamGateway, new SetValArrayByte(SetValNetIpv6CamGateway));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetIpv6PcAuto, new SetValBool(SetValNetIpv6PcAuto));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetIpv6PcIpAdr, new SetValArrayByte(SetValNetIpv6PcIpAdr));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetIpv6PcPrefix, new SetValInt(SetValNetIpv6PcPrefix));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetIpv6PcGateway, new SetValArrayByte(SetValNetIpv6PcGateway));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetIpv6MntAuto, new SetValBool(SetValNetIpv6MntAuto));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetIpv6MntIpAdr, new SetValArrayByte(SetValNetIpv6MntIpAdr));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetIpv6MntPrefix, new SetValInt(SetValNetIpv6MntPrefix));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetIpv6MntGateway, new SetValArrayByte(SetValNetIpv6MntGateway));
            // The first NetDdns keys are a SetValBool flag, SetValString user name, password and
            // host name, and a SetValInt for NetDdnsInterrval.
            this.m_fSetValue.Add((int)TerminalDataNumber.NetDdns, new SetValBool(SetValNetDdns));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetDdnsUserName, new SetValString(SetValNetDdnsUserName));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetDdnsPassword, new SetValString(SetValNetDdnsPassword));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetDdnsInterrval, new SetValInt(SetValNetDdnsInterrval));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetDdnsHostName, new SetValString(SetValNetDdnsHostName));
            // The four NetSnmp keys are all plain SetValString entries.
            this.m_fSetValue.Add((int)TerminalDataNumber.NetSnmpCommunity, new SetValString(SetValNetSnmpCommunity));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetSnmpContact, new SetValString(SetValNetSnmpContact));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetSnmpSystemName, new SetValString(SetValNetSnmpSystemName));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetSnmpLocation, new SetValString(SetValNetSnmpLocation));
            // NetPanpPort and NetPanpRetryCnt are single SetValInt values. NetPanpAddress after
            // them uses SetValString_Idx.
            this.m_fSetValue.Add((int)TerminalDataNumber.NetPanpPort, new SetValInt(SetValNetPanpPort));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetPanpRetryCnt, new SetValInt(SetValNetPanpRetryCnt));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetPanpAddress, new SetValString_Idx(SetValNetPanpAddress));

            // The UsrBase and UsrAdmin keys are single values, except for the three UsrAdminCam
            // entries, which use SetValInt_Idx and SetValBool_Idx.
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrBaseAuthUser, new SetValBool(SetValUsrBaseAuthUser));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrBaseAuthHost, new SetValBool(SetValUsrBaseAuthHost));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrAdminName, new SetValString(SetValUsrAdminName));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrAdminPassword, new SetValString(SetValUsrAdminPassword));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrAdminLevel, new SetValInt(SetValUsrAdminLevel));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrAdminPriority, new SetValInt(SetValUsrAdminPriority));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrAdminStartMoni, new SetValInt(SetValUsrAdminStartMoni));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrAdminCamPart, new SetValInt_Idx(SetValUsrAdminCamPart));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrAdminCamDisp, new SetValBool_Idx(SetValUsrAdminCamDisp));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrAdminCamCtrl, new SetValBool_Idx(SetValUsrAdminCamCtrl));

            // The UsrUser keys use the _Idx wrappers, and their three Cam keys move to the _dIdx
            // forms. The same keys exist for admin with one less level of indexing.
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrUserName, new SetValString_Idx(SetValUsrUserName));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrUserPassword, new SetValString_Idx(SetValUsrUserPassword));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrUserChgPass, new SetValBool_Idx(SetValUsrUserChgPass));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrUserChgPassDate, new SetValInt_Idx(SetValUsrUserChgPassDate));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrUserRegFlg, new SetValBool_Idx(SetValUsrUserRegFlg));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrUserLevel, new SetValInt_Idx(SetValUsrUserLevel));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrUserPriority, new SetValInt_Idx(SetValUsrUserPriority));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrUserStartMoni, new SetValInt_Idx(SetValUsrUserStartMoni));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrUserCamPart, new SetValInt_dIdx(SetValUsrUserCamPart));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrUserCamDisp, new SetValBool_dIdx(SetValUsrUserCamDisp));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrUserCamCtrl, new SetValBool_dIdx(SetValUsrUserCamCtrl));

            // The UsrHost keys repeat the UsrUser pattern, with a SetValString_Idx address in
            // place of the name and password, and _dIdx wrappers for the three Cam keys.
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrHostIpAdr, new SetValString_Idx(SetValUsrHostIpAdr));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrHostRegFlg, new SetValBool_Idx(SetValUsrHostRegFlg));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrHostLevel, new SetValInt_Idx(SetValUsrHostLevel));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrHostPriority, new SetValInt_Idx(SetValUsrHostPriority));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrHostStartMoni, new SetValInt_Idx(SetValUsrHostStartMoni));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrHostCamPart, new SetValInt_dIdx(SetValUsrHostCamPart));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrHostCamDisp, new SetValBool_dIdx(SetValUsrHostCamDisp));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrHostCamCtrl, new SetValBool_dIdx(SetValUsrHostCamCtrl));

            // Each of the twenty UsrLevel keys, from UsrLevelSetup through UsrLevelCopy, uses
            // SetValBool_Idx.
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrLevelSetup, new SetValBool_Idx(SetValUsrLevelSetup));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrLevelSetupSimple, new SetValBool_Idx(SetValUsrLevelSetupSimple));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrLevelSetupCam, new SetValBool_Idx(SetValUsrLevelSetupCam));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrLevelSetupComm, new SetValBool_Idx(SetValUsrLevelSetupComm));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrLevelSetupServer, new SetValBool_Idx(SetValUsrLevelSetupServer));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrLevelSetupNet, new SetValBool_Idx(SetValUsrLevelSetupNet));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrLevelSetupUser, new SetValBool_Idx(SetValUsrLevelSetupUser));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrLevelSetupMaint, new SetValBool_Idx(SetValUsrLevelSetupMaint));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrLevelCamCtrl, new SetValBool_Idx(SetValUsrLevelCamCtrl));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrLevelErrorLog, new SetValBool_Idx(SetValUsrLevelErrorLog));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrLevelAccessLog, new SetValBool_Idx(SetValUsrLevelAccessLog));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrLevelEventLog, new SetValBool_Idx(SetValUsrLevelEventLog));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrLevelNetworkLog, new SetValBool_Idx(SetValUsrLevelNetworkLog));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrLevelAlarmReset, new SetValBool_Idx(SetValUsrLevelAlarmReset));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrLevelErrorReset, new SetValBool_Idx(SetValUsrLevelErrorReset));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrLevelAlarmSpnd, new SetValBool_Idx(SetValUsrLevelAlarmSpnd));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrLevelManualRec, new SetValBool_Idx(SetValUsrLevelManualRec));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrLevelPlay, new SetValBool_Idx(SetValUsrLevelPlay));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrLevelSdRec, new SetValBool_Idx(SetValUsrLevelSdRec));
            this.m_fSetValue.Add((int)TerminalDataNumber.UsrLevelCopy, new SetValBool_Idx(SetValUsrLevelCopy));

            // The MntDisk keys and the Conf and Info keys after them are all single SetValInt
            // values, except ConfEncryptPass, which is a SetValString.
            this.m_fSetValue.Add((int)TerminalDataNumber.MntDiskEndNomal, new SetValInt(SetValMntDiskEndNomal));
            this.m_fSetValue.Add((int)TerminalDataNumber.MntDiskEndEvent, new SetValInt(SetValMntDiskEndEvent));
            this.m_fSetValue.Add((int)TerminalDataNumber.MntDiskEndCopy, new SetValInt(SetValMntDiskEndCopy));
            this.m_fSetValue.Add((int)TerminalDataNumber.MntDiskEnd, new SetValInt(SetValMntDiskEnd));
            this.m_fSetValue.Add((int)TerminalDataNumber.MntDiskRestNomal, new SetValInt(SetValMntDiskRestNomal));
            this.m_fSetValue.Add((int)TerminalDataNumber.MntDiskRestEvent, new SetValInt(SetValMntDiskRestEvent));
            this.m_fSetValue.Add((int)TerminalDataNumber.MntDiskRestCopy, new SetValInt(SetValMntDiskRestCopy));
            this.m_fSetValue.Add((int)TerminalDataNumber.MntDiskRest, new SetValInt(SetValMntDiskRest));
            this.m_fSetValue.Add((int)TerminalDataNumber.MntDiskHourMeter, new SetValInt(SetValMntDiskHourMeter));
            this.m_fSetValue.Add((int)TerminalDataNumber.MntDiskSafetyMode, new SetValInt(SetValMntDiskSafetyMode));
            this.m_fSetValue.Add((int)TerminalDataNumber.MntDiskDelAuto, new SetValInt(SetValMntDiskDelAuto));

            this.m_fSetValue.Add((int)TerminalDataNumber.ConfEncrypt, new SetValInt(SetValConfEncrypt));
            this.m_fSetValue.Add((int)TerminalDataNumber.ConfEncryptPass, new SetValString(SetValConfEncryptPass));

            // The four Info keys close the single-value run before the SRoot block, and all of
            // them use SetValInt.
            this.m_fSetValue.Add((int)TerminalDataNumber.InfoWriteFlag, new SetValInt(SetValInfoWriteFlag));
            this.m_fSetValue.Add((int)TerminalDataNumber.InfoNdrModel, new SetValInt(SetValInfoNdrModel));
            this.m_fSetValue.Add((int)TerminalDataNumber.InfoSetUpVer, new SetValInt(SetValInfoSetUpVer));
            this.m_fSetValue.Add((int)TerminalDataNumber.InfoSetUpVerSum, new SetValInt(SetValInfoSetUpVerSum));

            //サブルータ
            this.m_fSetValue.Add((int)TerminalDataNumber.SRootFlag, new SetValBool_Idx(SetValSRootFlag));
            // The SRoot address, mask and gateway use SetValString_Idx, while the NetIpv4
            // addresses use SetValArrayByte. These three keys take their values in string form,
            // and the preceding SRootFlag uses SetValBool_Idx.
            this.m_fSetValue.Add((int)TerminalDataNumber.SRootIPAdr, new SetValString_Idx(SetValSRootIPAdr));
            this.m_fSetValue.Add((int)TerminalDataNumber.SRootNetMask, new SetValString_Idx(SetValSRootNetMask));
            this.m_fSetValue.Add((int)TerminalDataNumber.SRootGateway, new SetValString_Idx(SetValSRootGateway));

            // The NetDdns mode, Tr069, ViewNet and Update keys come after the SRoot block instead
            // of next to the earlier NetDdns entries. Their position here has no effect; what
            // matters is that each key is unique across the whole table.
            this.m_fSetValue.Add((int)TerminalDataNumber.NetDdnsMode, new SetValInt(SetValNetDdnsMode));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetDdnsTr069Enable, new SetValBool(SetValNetDdnsTr069Enable));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetDdnsViewNetEnable, new SetValBool(SetValNetDdnsViewNetEnable));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetDdnsUpdateEnable, new SetValBool(SetValNetDdnsUpdateEnable));
            // For the Tr069, ViewNet and Update services, access interval and register status are
            // SetValInt, and the URL and host name keys are SetValString.
            this.m_fSetValue.Add((int)TerminalDataNumber.NetDdnsTr069AccessInterval, new SetValInt(SetValNetDdnsTr069AccessInterval));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetDdnsTr069RegistStatus, new SetValInt(SetValNetDdnsTr069RegistStatus));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetDdnsTr069RecorderURL, new SetValString(SetValNetDdnsTr069RecorderURL));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetDdnsTr069ServiceURL, new SetValString(SetValNetDdnsTr069ServiceURL));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetDdnsViewNetAccessInterval, new SetValInt(SetValNetDdnsViewNetAccessInterval));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetDdnsViewNetRegistStatus, new SetValInt(SetValNetDdnsViewNetRegistStatus));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetDdnsViewNetRecorderURL, new SetValString(SetValNetDdnsViewNetRecorderURL));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetDdnsViewNetServiceURL, new SetValString(SetValNetDdnsViewNetServiceURL));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetDdnsUpdateAccessInterval, new SetValInt(SetValNetDdnsUpdateAccessInterval));
            this.m_fSetValue.Add((int)TerminalDataNumber.NetDdnsUpdateRegistStatus, new SetValInt(SetValNetDdnsUpdateRegistStatus));
            // This is the last entry. The method is virtual, and an override that does not call
            // the base leaves out every entry above. An override that calls the base first can Add
            // new keys afterwards. Replacing an existing entry needs the indexer, m_fSetValue[key]
            // = value, because Add on a key already present throws.
            this.m_fSetValue.Add((int)TerminalDataNumber.NetDdnsUpdateHostName, new SetValString(SetValNetDdnsUpdateHostName));
        }
    }
}
