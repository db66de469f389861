/*
 * Supplies the overridable default validators and writers behind RecPropertiesHd600v10x's
 * settings. Every ChkVal* ignores its arguments, including any condition, and returns the same
 * not-provided-format code, so the result depends only on whether a subclass overrides that
 * method. Every SetVal* writes its argument into one place: a plain field, a slot of an array-like
 * field, or one member of an indexed element. It narrows int to byte or ushort on the way and
 * returns 0, the value RES_OK names. The *PresetDisp writers pass text through PresetOfDisp and
 * write the same Preset slot as the matching numeric *Preset writer, so whichever call runs last
 * sets the stored preset.
 */
using System.Drawing;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	/// <summary>
	/// RecPropertiesHd600v10x: the check and set handlers that its tables (.2, .3) name and no file
	/// holds. Like the base class defaults of the same kind, each check reports that the format is
	/// not provided (49); each setter stores into the field that its GetVal* reads.
	/// </summary>
	public partial class RecPropertiesHd600v10x
	{
		/// <summary>処理成功</summary>
		protected const int RES_OK = 0;

		/// <summary>
		/// The value is never read, so any input gets the same code, and only an override can make
		/// this setting check differently. The same holds for every ChkVal* from here down to
		/// ChkValUsrBasePSDataPSDuser.
		/// </summary>
		protected virtual int ChkValAudioAudio1(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValAudioAudio2(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValAudioAudio3(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValAudioAudio4(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		/// <summary>
		/// The int parameter is ignored, as in its neighbours. Any range an override enforces has
		/// to fit the byte or ushort width that the matching setter narrows to.
		/// </summary>
		protected virtual int ChkValAudioRcvIntForPC(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValDispBlackBelt(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValDispBoarderMode(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValDispCamTimePosition(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValDispCamTitlePosition(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		/// <summary>
		/// The camera title checks take only the string, while SetValDispCamtitleDisplay and
		/// SetValDispCamtitleEmbeddedRec also take an index. The default check therefore sees no
		/// camera number.
		/// </summary>
		protected virtual int ChkValDispCamtitleDisplay(string value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValDispCamtitleEmbeddedRec(string value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValDispCascade(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValDispCascadeSequence(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValDispMon1AlarmDisplay(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValDispMon1CameraTitleDisplay(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValDispMon1LiveSeqDwellTime(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		/// <summary>
		/// Both condition and value are ignored. The numeric preset and its text form (next check)
		/// each get their own check, even though their setters write the same Preset member of a
		/// sequence step.
		/// </summary>
		protected virtual int ChkValDispMon1LiveSeqPreset(int condition, int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValDispMon1LiveSeqPresetDisp(int condition, string value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValDispMon1LiveSeqScreen(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValDispMon1LoginScreen(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValDispMon1SecretView(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValDispMon1SequenceTiming(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValDispMon1TimeDateDisplay(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValDispMon2CameraTitleDisplay(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValDispMon2LiveSeqDwellTime(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValDispMon2LiveSeqPreset(int condition, int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValDispMon2LiveSeqPresetDisp(int condition, string value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValDispMon2LiveSeqScreen(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValDispMon2LoginScreen(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValDispMon2SequenceTiming(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValDispMon2StatusDisplay(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValDispNetLiveSeq1DwellTime(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValDispNetLiveSeq1Preset(int condition, int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValDispNetLiveSeq1PresetDisp(int condition, string value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValDispNetLiveSeq1Screen(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValDispNetLiveSeq4DwellTime(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValDispNetLiveSeq4Screen(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValDispNetMethodSequence(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValDispSetScreenCamDisp(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValDispSetScreenEnable(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValEmeCamRecQuality(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValEmeRecResolution(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValEveAlarmAutoReset(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValEveAlarmDisarmTime(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValEveSiteMonitorAction(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValEveSiteOperationMode(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValEveSiteRecCam(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValEveTermTrmMonitorAction(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValEveTermTrmOperationMode(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValEveTermTrmRecCam(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValEveTermTrmTerminalSetup(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValEveVideoCamCh(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		/// <summary>
		/// Unlike the Disp live-sequence preset checks, this preset check takes a string, while
		/// SetValEveVideoCamPreset takes an int. An override has to keep this string signature to
		/// replace it.
		/// </summary>
		protected virtual int ChkValEveVideoCamPreset(int condition, string value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValEveVideoCamPresetDisp(int condition, string value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValEveVideoMonitorAction(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValEveVideoOperationMode(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValEveVideoRecCam(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValEveVmdAreaAll(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		/// <summary>
		/// Rectangle is the System.Drawing struct, which is why that namespace is imported. The
		/// default ignores its position and size entirely.
		/// </summary>
		protected virtual int ChkValEveVmdAreaRectangle(Rectangle value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValEveVmdAreaSensitivity(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValEveVmdCamCh(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValEveVmdCamDetect(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValEveVmdCamOutput(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValEveVmdMonitorAction(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValEveVmdOperationMode(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValEveVmdRecCam(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		/// <summary>
		/// Camera control checks take a condition as well as a value. The default ignores both, so
		/// every camera gets the same result.
		/// </summary>
		protected virtual int ChkValNetCamCtrlComp(int condition, int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValNetCamCtrlType(int condition, int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValNetPSDataAlarmData(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValNetPSDataBaudRate(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValNetPSDataCameraNumberSetup(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValNetPSDataDataBit(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValNetPSDataParity(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValNetPSDataRetryTiming(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValNetPSDataStopBit(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValNetPSDataUnitAddressController(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValNetPSDataUnitAddressSystem(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValNetRS485BaudRate(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValNetRS485ControlCameraCh(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValNetRS485DataBit(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValNetRS485Parity(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValNetRS485Protocol(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValNetRS485StopBit(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		/// <summary>
		/// The four live-video transfer checks all ignore their value. Their setters each store one
		/// byte field with no index.
		/// </summary>
		protected virtual int ChkValNetTrnsLiveVideoQualityRecResolution(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValNetTrnsLiveVideoRateQVGA(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValNetTrnsLiveVideoRateRecResolution(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValNetTrnsLiveVideoResolution(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValRecBasEmbeddedTimeDate(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValRecBasEmbeddedTitle(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValSchCamEvtPostQuality(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValSchCamEvtPreQuality(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValSchCamManualQuality(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValSchCamResolution(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValSchCamScheduleQuality(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		/// <summary>
		/// This is the only schedule check with a condition parameter, and like the rest it returns
		/// the fixed code without reading either argument.
		/// </summary>
		protected virtual int ChkValSchSpecialDay(int condition, int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValUsrBaseFrontPanelAutoLogin(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		/// <summary>
		/// String checks never touch their argument, so a null or empty value causes no exception
		/// here and gets the same code as any other text.
		/// </summary>
		protected virtual int ChkValUsrBaseFrontPanelAutoLoginUser(string value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValUsrBaseFrontPanelAutoLogout(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		protected virtual int ChkValUsrBaseFrontPanelQuickLogin(int value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }
		/// <summary>
		/// This is the last default check. Everything below is a setter, and no setter calls its
		/// ChkVal* counterpart, so validation happens only if a caller invokes the check itself.
		/// </summary>
		protected virtual int ChkValUsrBasePSDataPSDuser(string value) { return (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT; }

		/// <summary>Preset number of a preset text: empty text is preset 0, as the *PresetDisp getters show it.</summary>
		private static ushort PresetOfDisp(string value) { return string.IsNullOrEmpty(value) ? (ushort)0 : ushort.Parse(value); }
		/// <summary>
		/// The int is cast to byte. Outside a checked context only the low 8 bits survive, so 300
		/// is stored as 44 and -1 as 255. The return value is 0 no matter what was written.
		/// </summary>
		protected virtual int SetValDispBlackBelt(int value) { m_BlackBelt = (byte)value; return 0; }
		protected virtual int SetValDispBoarderMode(int value) { m_BoarderMode = (byte)value; return 0; }
		protected virtual int SetValDispCamTimePosition(int value) { m_CamTimePosition = (byte)value; return 0; }
		protected virtual int SetValDispCamTitlePosition(int value) { m_CamTitlePosition = (byte)value; return 0; }
		/// <summary>
		/// Index goes straight into the collection with no range test here, so a bad index fails in
		/// the collection access itself. The string is stored as given, null included.
		/// </summary>
		protected virtual int SetValDispCamtitleDisplay(int index, string value) { m_DispCamtitleDisplay[index] = value; return 0; }
		protected virtual int SetValDispCamtitleEmbeddedRec(int index, string value) { m_DispCamtitleEmbeddedRec[index] = value; return 0; }
		protected virtual int SetValDispCascade(int value) { m_DispCascade = (byte)value; return 0; }
		protected virtual int SetValDispCascadeSequence(int value) { m_DispCascadeSequence = (byte)value; return 0; }
		protected virtual int SetValDispMon1AlarmDisplay(int value) { m_DispMon1AlarmDisplay = (byte)value; return 0; }
		protected virtual int SetValDispMon1CameraTitleDisplay(int value) { m_DispMon1CameraTitleDisplay = (byte)value; return 0; }
		/// <summary>
		/// Only DwellTime of the step at index changes. Preset and Screen of that step stay as they
		/// were, so a step can be filled by several calls in any order.
		/// </summary>
		protected virtual int SetValDispMon1LiveSeqDwellTime(int index, int value) { m_DispMon1LiveSequence[index].DwellTime = (byte)value; return 0; }
		/// <summary>
		/// The ushort cast keeps the low 16 bits outside a checked context, so 70000 is stored as
		/// 4464 (70000 - 65536).
		/// </summary>
		protected virtual int SetValDispMon1LiveSeqPreset(int index, int value) { m_DispMon1LiveSequence[index].Preset = (ushort)value; return 0; }
		/// <summary>
		/// Text goes through PresetOfDisp: null or "" give 0, and "12" gives 12. Text that
		/// ushort.Parse refuses, such as "abc" or "70000", throws, because nothing here catches it,
		/// rather than returning an error code.
		/// </summary>
		protected virtual int SetValDispMon1LiveSeqPresetDisp(int index, string value) { m_DispMon1LiveSequence[index].Preset = PresetOfDisp(value); return 0; }
		protected virtual int SetValDispMon1LiveSeqScreen(int index, int value) { m_DispMon1LiveSequence[index].Screen = (byte)value; return 0; }
		protected virtual int SetValDispMon1LoginScreen(int value) { m_DispMon1LoginScreen = (byte)value; return 0; }
		protected virtual int SetValDispMon1SecretView(int value) { m_DispMon1SecretView = (byte)value; return 0; }
		protected virtual int SetValDispMon1SequenceTiming(int value) { m_DispMon1SequenceTiming = (byte)value; return 0; }
		protected virtual int SetValDispMon1TimeDateDisplay(int value) { m_DispMon1TimeDateDisplay = (byte)value; return 0; }
		protected virtual int SetValDispMon2CameraTitleDisplay(int value) { m_DispMon2CameraTitleDisplay = (byte)value; return 0; }
		/// <summary>
		/// Monitor 2's sequence setters mirror monitor 1's, writing m_DispMon2LiveSequence with the
		/// same member-by-member rule.
		/// </summary>
		protected virtual int SetValDispMon2LiveSeqDwellTime(int index, int value) { m_DispMon2LiveSequence[index].DwellTime = (byte)value; return 0; }
		protected virtual int SetValDispMon2LiveSeqPreset(int index, int value) { m_DispMon2LiveSequence[index].Preset = (ushort)value; return 0; }
		protected virtual int SetValDispMon2LiveSeqPresetDisp(int index, string value) { m_DispMon2LiveSequence[index].Preset = PresetOfDisp(value); return 0; }
		protected virtual int SetValDispMon2LiveSeqScreen(int index, int value) { m_DispMon2LiveSequence[index].Screen = (byte)value; return 0; }
		protected virtual int SetValDispMon2LoginScreen(int value) { m_DispMon2LoginScreen = (byte)value; return 0; }
		protected virtual int SetValDispMon2SequenceTiming(int value) { m_DispMon2SequenceTiming = (byte)value; return 0; }
		protected virtual int SetValDispMon2StatusDisplay(int value) { m_DispMon2StatusDisplay = (byte)value; return 0; }
		/// <summary>
		/// The first network live sequence uses the same step layout: DwellTime as byte, Preset as
		/// ushort, and Screen as byte.
		/// </summary>
		protected virtual int SetValDispNetLiveSeq1DwellTime(int index, int value) { m_DispNetLiveSeqScrn1[index].DwellTime = (byte)value; return 0; }
		protected virtual int SetValDispNetLiveSeq1Preset(int index, int value) { m_DispNetLiveSeqScrn1[index].Preset = (ushort)value; return 0; }
		protected virtual int SetValDispNetLiveSeq1PresetDisp(int index, string value) { m_DispNetLiveSeqScrn1[index].Preset = PresetOfDisp(value); return 0; }
		protected virtual int SetValDispNetLiveSeq1Screen(int index, int value) { m_DispNetLiveSeqScrn1[index].Screen = (byte)value; return 0; }
		/// <summary>
		/// The 4-screen network sequence has writers for DwellTime and Screen only. Its steps'
		/// Preset member is not written by any setter in this group.
		/// </summary>
		protected virtual int SetValDispNetLiveSeq4DwellTime(int index, int value) { m_DispNetLiveSeqScrn4[index].DwellTime = (byte)value; return 0; }
		protected virtual int SetValDispNetLiveSeq4Screen(int index, int value) { m_DispNetLiveSeqScrn4[index].Screen = (byte)value; return 0; }
		protected virtual int SetValDispNetMethodSequence(int value) { m_DispNetMethodSequence = (byte)value; return 0; }
		/// <summary>
		/// Index picks the set-screen entry and index2 the slot in that entry's DisplayCamera.
		/// Neither index is range-tested before the write.
		/// </summary>
		protected virtual int SetValDispSetScreenCamDisp(int index, int index2, int value) { m_DispSetScreen[index].DisplayCamera[index2] = (byte)value; return 0; }
		/// <summary>
		/// OnOFF takes the value narrowed to byte, so, outside a checked context, 256 becomes 0.
		/// </summary>
		protected virtual int SetValDispSetScreenEnable(int index, int value) { m_DispSetScreen[index].OnOFF = (byte)value; return 0; }
		/// <summary>
		/// Each video alarm entry keeps its own RecChannel, chosen by index. The value is narrowed
		/// to byte like the others.
		/// </summary>
		protected virtual int SetValEveVideoCamCh(int index, int value) { m_eveAlarmVideo[index].RecChannel = (byte)value; return 0; }
		protected virtual int SetValEveVideoCamPreset(int index, int index2, int value) { m_eveAlarmVideo[index].Preset[index2] = (ushort)value; return 0; }
		/// <summary>
		/// The numeric and text writers both target Preset[index2] of alarm entry index. Empty text
		/// resets that slot to 0 rather than leaving the previous preset.
		/// </summary>
		protected virtual int SetValEveVideoCamPresetDisp(int index, int index2, string value) { m_eveAlarmVideo[index].Preset[index2] = PresetOfDisp(value); return 0; }
		/// <summary>
		/// MonitorActions is addressed like Preset: the entry by index, then the slot by index2.
		/// </summary>
		protected virtual int SetValEveVideoMonitorAction(int index, int index2, int value) { m_eveAlarmVideo[index].MonitorActions[index2] = (byte)value; return 0; }
		/// <summary>
		/// The operation mode is one field for the whole video alarm group, not per entry like
		/// RecChannel or Preset.
		/// </summary>
		protected virtual int SetValEveVideoOperationMode(int value) { m_EveAlarmVideoOperationMode = (byte)value; return 0; }
		protected virtual int SetValEveVideoRecCam(int index, int index2, int value) { m_eveAlarmVideo[index].RecOnOff[index2] = (byte)value; return 0; }
		/// <summary>
		/// VmdAreaAll is one byte per VMD entry, beside the per-area arrays set by the next two
		/// writers.
		/// </summary>
		protected virtual int SetValEveVmdAreaAll(int index, int value) { m_eveAlarmVmd[index].VmdAreaAll = (byte)value; return 0; }
		/// <summary>
		/// Rectangle is a struct, so the slot receives a copy, and later changes to the caller's
		/// variable do not reach VmdArea.
		/// </summary>
		protected virtual int SetValEveVmdAreaRectangle(int index, int index2, Rectangle value) { m_eveAlarmVmd[index].VmdArea[index2] = value; return 0; }
		/// <summary>
		/// The sensitivity for area index2 of entry index is stored as a byte, separately from that
		/// area's rectangle.
		/// </summary>
		protected virtual int SetValEveVmdAreaSensitivity(int index, int index2, int value) { m_eveAlarmVmd[index].VmdAreaSensitivity[index2] = (byte)value; return 0; }
		protected virtual int SetValEveVmdCamCh(int index, int value) { m_eveAlarmVmd[index].RecChannel = (byte)value; return 0; }
		protected virtual int SetValEveVmdCamDetect(int index, int value) { m_eveAlarmVmd[index].Detect = (byte)value; return 0; }
		protected virtual int SetValEveVmdCamOutput(int index, int value) { m_eveAlarmVmd[index].OutTrm = (byte)value; return 0; }
		/// <summary>
		/// The VMD presets follow the same shared-slot rule as the video alarm presets: the numeric
		/// and text writers overwrite each other.
		/// </summary>
		protected virtual int SetValEveVmdCamPreset(int index, int index2, int value) { m_eveAlarmVmd[index].Preset[index2] = (ushort)value; return 0; }
		protected virtual int SetValEveVmdCamPresetDisp(int index, int index2, string value) { m_eveAlarmVmd[index].Preset[index2] = PresetOfDisp(value); return 0; }
		protected virtual int SetValEveVmdMonitorAction(int index, int index2, int value) { m_eveAlarmVmd[index].MonitorActions[index2] = (byte)value; return 0; }
		/// <summary>
		/// Like the video group, the VMD operation mode is a single field that is not indexed by
		/// entry.
		/// </summary>
		protected virtual int SetValEveVmdOperationMode(int value) { m_EveAlarmVmdOperationMode = (byte)value; return 0; }
		protected virtual int SetValEveVmdRecCam(int index, int index2, int value) { m_eveAlarmVmd[index].RecOnOff[index2] = (byte)value; return 0; }
		/// <summary>
		/// Compression and type are kept per camera index in separate byte collections, so setting
		/// one leaves the other unchanged.
		/// </summary>
		protected virtual int SetValNetCamCtrlComp(int index, int value) { m_NetCamCtrlComp[index] = (byte)value; return 0; }
		protected virtual int SetValNetCamCtrlType(int index, int value) { m_NetCamCtrlType[index] = (byte)value; return 0; }
		protected virtual int SetValNetPSDataAlarmData(int value) { m_NetPSDataAlarmData = (byte)value; return 0; }
		protected virtual int SetValNetPSDataBaudRate(int value) { m_NetPSDataBaudRate = (byte)value; return 0; }
		/// <summary>
		/// Camera number setup is the one PSData value narrowed to ushort, so it holds up to 65535
		/// where the neighbouring byte fields stop at 255.
		/// </summary>
		protected virtual int SetValNetPSDataCameraNumberSetup(int index, int value) { m_NetPSDataCameraNumberSetup[index] = (ushort)value; return 0; }
		protected virtual int SetValNetPSDataDataBit(int value) { m_NetPSDataDataBit = (byte)value; return 0; }
		protected virtual int SetValNetPSDataParity(int value) { m_NetPSDataParity = (byte)value; return 0; }
		protected virtual int SetValNetPSDataRetryTiming(int value) { m_NetPSDataRetryTiming = (byte)value; return 0; }
		protected virtual int SetValNetPSDataStopBit(int value) { m_NetPSDataStopBit = (byte)value; return 0; }
		protected virtual int SetValNetPSDataUnitAddressController(int value) { m_NetPSDataUnitAddressController = (byte)value; return 0; }
		protected virtual int SetValNetPSDataUnitAddressSystem(int value) { m_NetPSDataUnitAddressSystem = (byte)value; return 0; }
		protected virtual int SetValNetRS485BaudRate(int value) { m_NetRS485BaudRate = (byte)value; return 0; }
		/// <summary>
		/// Only the RS-485 control camera channel is indexed. The other RS-485 serial settings are
		/// single byte fields.
		/// </summary>
		protected virtual int SetValNetRS485ControlCameraCh(int index, int value) { m_NetRS485ControlCameraCh[index] = (byte)value; return 0; }
		protected virtual int SetValNetRS485DataBit(int value) { m_NetRS485DataBit = (byte)value; return 0; }
		protected virtual int SetValNetRS485Parity(int value) { m_NetRS485Parity = (byte)value; return 0; }
		protected virtual int SetValNetRS485Protocol(int value) { m_NetRS485Protocol = (byte)value; return 0; }
		protected virtual int SetValNetRS485StopBit(int value) { m_NetRS485StopBit = (byte)value; return 0; }
		/// <summary>
		/// Each live-video transfer value goes to its own byte field with no index and no
		/// dependency on the others.
		/// </summary>
		protected virtual int SetValNetTrnsLiveVideoQualityRecResolution(int value) { m_NetTrnsLiveVideoQualityRecResolution = (byte)value; return 0; }
		protected virtual int SetValNetTrnsLiveVideoRateQVGA(int value) { m_NetTrnsLiveVideoRateQVGA = (byte)value; return 0; }
		protected virtual int SetValNetTrnsLiveVideoRateRecResolution(int value) { m_NetTrnsLiveVideoRateRecResolution = (byte)value; return 0; }
		protected virtual int SetValNetTrnsLiveVideoResolution(int value) { m_NetTrnsLiveVideoResolution = (byte)value; return 0; }
		/// <summary>
		/// m_schRecCam is addressed with two arguments in one indexer, [index, index2], not the
		/// element[index].Member[index2] form the event setters use. Each quality setter changes
		/// one member of that cell.
		/// </summary>
		protected virtual int SetValSchCamEvtPostQuality(int index, int index2, int value) { m_schRecCam[index, index2].EventPostQuality = (byte)value; return 0; }
		protected virtual int SetValSchCamEvtPreQuality(int index, int index2, int value) { m_schRecCam[index, index2].EventPreQuality = (byte)value; return 0; }
		protected virtual int SetValSchCamManualQuality(int index, int index2, int value) { m_schRecCam[index, index2].ManualQuality = (byte)value; return 0; }
		/// <summary>
		/// Resolution is stored per index only, one level above the two-index quality cells of
		/// m_schRecCam.
		/// </summary>
		protected virtual int SetValSchCamResolution(int index, int value) { m_SchCamResolution[index] = (byte)value; return 0; }
		protected virtual int SetValSchCamScheduleQuality(int index, int index2, int value) { m_schRecCam[index, index2].ScheduleQuality = (byte)value; return 0; }
		/// <summary>
		/// The front-panel login settings are single fields, each narrowed to byte.
		/// </summary>
		protected virtual int SetValUsrBaseFrontPanelAutoLogin(int value) { m_UsrBaseFrontPanelAutoLogin = (byte)value; return 0; }
		/// <summary>
		/// The user name is stored as given, with no trimming or length limit, and null is stored
		/// as null.
		/// </summary>
		protected virtual int SetValUsrBaseFrontPanelAutoLoginUser(string value) { m_UsrBaseFrontPanelAutoLoginUser = value; return 0; }
		protected virtual int SetValUsrBaseFrontPanelAutoLogout(int value) { m_UsrBaseFrontPanelAutoLogout = (byte)value; return 0; }
		protected virtual int SetValUsrBaseFrontPanelQuickLogin(int value) { m_UsrBaseFrontPanelQuickLogin = (byte)value; return 0; }
		/// <summary>
		/// As with the auto-login user, the PSD user string is kept unchanged.
		/// </summary>
		protected virtual int SetValUsrBasePSDataPSDuser(string value) { m_UsrBasePSDataPSDuser = value; return 0; }
		/// <summary>
		/// The terminal-command alarm group has only preset writers here. The numeric and text
		/// forms share Preset[index2] of entry index, and empty text gives 0.
		/// </summary>
		protected virtual int SetValEveTermTrmPreset(int index, int index2, int value) { m_eveAlarmTrmCmd[index].Preset[index2] = (ushort)value; return 0; }
		protected virtual int SetValEveTermTrmPresetDisp(int index, int index2, string value) { m_eveAlarmTrmCmd[index].Preset[index2] = PresetOfDisp(value); return 0; }
		/// <summary>
		/// The site alarm presets follow the same pattern, writing m_eveAlarmSite. Text that is not
		/// a number in the ushort range throws from ushort.Parse.
		/// </summary>
		protected virtual int SetValEveSiteCamPreset(int index, int index2, int value) { m_eveAlarmSite[index].Preset[index2] = (ushort)value; return 0; }
		protected virtual int SetValEveSiteCamPresetDisp(int index, int index2, string value) { m_eveAlarmSite[index].Preset[index2] = PresetOfDisp(value); return 0; }
	}
}
