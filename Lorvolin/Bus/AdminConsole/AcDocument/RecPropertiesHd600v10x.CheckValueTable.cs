/*
 * Builds the per-property check table for Hd600v10x recording properties by overriding
 * CreateCheckValueTable, so the table holds the inherited entries plus the additions made here.
 * The base table is built first. Then each RecPropertyId in the channel, content, event, schedule,
 * display, network and user groups is mapped in m_fChkValue to a delegate wrapping its ChkVal
 * method, with the delegate type chosen by the kind of value checked. The method also fills
 * m_listPortNums once with the RFC 1700 port numbers and the product ports 10001 to 10007.
 * SpecialDay is the only key that may already be present; it is replaced if found and added if
 * not.
 */
#region NameSpace
using System.Collections;
#endregion
namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	#region RecProperties_Hd600v10x
	/// <summary>
	/// The Recording properties class for Hd600V10x
	/// </summary>
	public partial class RecPropertiesHd600v10x : RecPropertiesHd600
	{
		#region method
		#region CreateCheckValueTable
		/// <summary>
		/// CheckValue delegate for each property value.
		/// </summary>
		protected override void CreateCheckValueTable()
		{
			#region Conditions

			// Holds true for the whole method, so the SpecialDay test below is the same as asking
			// whether ContainsKey returned true.
			bool cond1 = true;

			#endregion Conditions

			// Must run before the entries below. The inherited entries must already be in
			// m_fChkValue for the SpecialDay check to find and replace the base entry.
			base.CreateCheckValueTable();

			// Check Port Numbers
			if (null == m_listPortNums)
			{
				// See RFC1700
				m_listPortNums = new ArrayList();
				// The list is built only when the field is still null, so a second call to this
				// method keeps the existing list rather than adding the ports again. The
				// well-known ports come first and the product ports last; nothing here sorts the
				// list or removes duplicates.
				m_listPortNums.Add(20);
				m_listPortNums.Add(21);
				m_listPortNums.Add(23);
				m_listPortNums.Add(25);
				m_listPortNums.Add(42);
				m_listPortNums.Add(53);
				m_listPortNums.Add(67);
				m_listPortNums.Add(68);
				m_listPortNums.Add(69);
				m_listPortNums.Add(79);
				m_listPortNums.Add(80);
				m_listPortNums.Add(105);
				m_listPortNums.Add(110);
				m_listPortNums.Add(123);
				m_listPortNums.Add(161);
				m_listPortNums.Add(162);
				m_listPortNums.Add(546);
				m_listPortNums.Add(547);
				m_listPortNums.Add(995);

				// Our Product Ports
				m_listPortNums.Add(10001);
				// Product ports run in sequence from 10001 to 10007, seven entries in all. A new
				// port in this range must be added here by hand.
				m_listPortNums.Add(10002);
				m_listPortNums.Add(10003);
				m_listPortNums.Add(10004);
				m_listPortNums.Add(10005);
				m_listPortNums.Add(10006);
				m_listPortNums.Add(10007);
			}

			#region ChannelProp

			// Each entry pairs a property id with the method that checks values for it. The
			// delegate type (ChkValInt, ChkValString, ChkValString_Cond, ChkValInt_Cond or
			// ChkValRectangle) must match the signature of the wrapped method, or the line will
			// not compile.
			m_fChkValue.Add(RecPropertyId.EmeRecResolution, new ChkValInt(ChkValEmeRecResolution));

			#endregion ChannelProp

			#region ContProp Channel

			m_fChkValue.Add(RecPropertyId.RecBasEmbeddedTitle, new ChkValInt(ChkValRecBasEmbeddedTitle));
			m_fChkValue.Add(RecPropertyId.RecBasEmbeddedTimeDate, new ChkValInt(ChkValRecBasEmbeddedTimeDate));

			// The four audio channels each get their own checker method rather than one shared
			// method, so a change to audio rules must be made in each.
			m_fChkValue.Add(RecPropertyId.Audio1, new ChkValInt(ChkValAudioAudio1));
			m_fChkValue.Add(RecPropertyId.Audio2, new ChkValInt(ChkValAudioAudio2));
			m_fChkValue.Add(RecPropertyId.Audio3, new ChkValInt(ChkValAudioAudio3));
			m_fChkValue.Add(RecPropertyId.Audio4, new ChkValInt(ChkValAudioAudio4));
			m_fChkValue.Add(RecPropertyId.RcvIntForPC, new ChkValInt(ChkValAudioRcvIntForPC));
			m_fChkValue.Add(RecPropertyId.EmeCamRecQuality, new ChkValInt(ChkValEmeCamRecQuality));

			#endregion ContProp Channel

			#region EventProp Channel

			////
			/// Tab Alarm Device
			m_fChkValue.Add(RecPropertyId.AlarmAutoReset, new ChkValInt(ChkValEveAlarmAutoReset));
			// The DisarmDisplayTime id is checked by ChkValEveAlarmDisarmTime. The id and method
			// names differ, so a search by one name will not find the other.
			m_fChkValue.Add(RecPropertyId.DisarmDisplayTime, new ChkValInt(ChkValEveAlarmDisarmTime));

			////
			/// Tab Abnormality Event - Terminal
			m_fChkValue.Add(RecPropertyId.OperationMode, new ChkValInt(ChkValEveTermTrmOperationMode));
			// ActionDisplay is checked by ChkValEveTermTrmMonitorAction. The id name differs from
			// the method name.
			m_fChkValue.Add(RecPropertyId.TerminalSetup, new ChkValInt(ChkValEveTermTrmTerminalSetup));
			m_fChkValue.Add(RecPropertyId.ActionDisplay, new ChkValInt(ChkValEveTermTrmMonitorAction));
			m_fChkValue.Add(RecPropertyId.CamChannel_Term, new ChkValInt(ChkValEveTermTrmRecCam));

			////
			/// Tab Abnormality Event - System
			m_fChkValue.Add(RecPropertyId.OperationMode_Site, new ChkValInt(ChkValEveSiteOperationMode));
			m_fChkValue.Add(RecPropertyId.MonitorAction_Site, new ChkValInt(ChkValEveSiteMonitorAction));
			m_fChkValue.Add(RecPropertyId.CamChannel_Site, new ChkValInt(ChkValEveSiteRecCam));

			////
			///Tab Video Detection
			m_fChkValue.Add(RecPropertyId.VideoCamChannel, new ChkValInt(ChkValEveVideoCamCh));
			// Preset and preset-display values are strings checked through the _Cond delegate
			// type, unlike the integer settings around them.
			m_fChkValue.Add(RecPropertyId.VideoCamPreset, new ChkValString_Cond(ChkValEveVideoCamPreset));
			m_fChkValue.Add(RecPropertyId.VideoCamPresetDisp, new ChkValString_Cond(ChkValEveVideoCamPresetDisp));
			m_fChkValue.Add(RecPropertyId.VideoOperationMode, new ChkValInt(ChkValEveVideoOperationMode));
			m_fChkValue.Add(RecPropertyId.VideoMonitorAction, new ChkValInt(ChkValEveVideoMonitorAction));
			m_fChkValue.Add(RecPropertyId.CamChannel_Video, new ChkValInt(ChkValEveVideoRecCam));

			////
			/// Tab Motion Detection
			m_fChkValue.Add(RecPropertyId.VMDCamChannel, new ChkValInt(ChkValEveVmdCamCh));
			// The motion detection presets reuse the video detection checkers
			// ChkValEveVideoCamPreset and ChkValEveVideoCamPresetDisp. Any change to those two
			// methods affects both tabs.
			m_fChkValue.Add(RecPropertyId.VMDCamPreset, new ChkValString_Cond(ChkValEveVideoCamPreset));
			m_fChkValue.Add(RecPropertyId.VMDCamPresetDisp, new ChkValString_Cond(ChkValEveVideoCamPresetDisp));
			m_fChkValue.Add(RecPropertyId.VMDCamOutput, new ChkValInt(ChkValEveVmdCamOutput));
			m_fChkValue.Add(RecPropertyId.VMDOperationMode, new ChkValInt(ChkValEveVmdOperationMode));
			m_fChkValue.Add(RecPropertyId.VMDMonitorAction, new ChkValInt(ChkValEveVmdMonitorAction));
			m_fChkValue.Add(RecPropertyId.CamChannel_VMD, new ChkValInt(ChkValEveVmdRecCam));
			m_fChkValue.Add(RecPropertyId.VMDCamDetect, new ChkValInt(ChkValEveVmdCamDetect));
			m_fChkValue.Add(RecPropertyId.VMDAreaAll, new ChkValInt(ChkValEveVmdAreaAll));
			m_fChkValue.Add(RecPropertyId.VMDAreaSensitivity, new ChkValInt(ChkValEveVmdAreaSensitivity));
			// The only rectangle-valued entry in this table, so it uses the ChkValRectangle
			// delegate type.
			m_fChkValue.Add(RecPropertyId.VMDAreaRectangle, new ChkValRectangle(ChkValEveVmdAreaRectangle));

			#endregion EventProp Channel

			#region SchedProp Channel

			m_fChkValue.Add(RecPropertyId.CamResolution, new ChkValInt(ChkValSchCamResolution));
			m_fChkValue.Add(RecPropertyId.ManualQuality, new ChkValInt(ChkValSchCamManualQuality));
			m_fChkValue.Add(RecPropertyId.ScheduleQuality, new ChkValInt(ChkValSchCamScheduleQuality));
			m_fChkValue.Add(RecPropertyId.EvtPreQuality, new ChkValInt(ChkValSchCamEvtPreQuality));
			m_fChkValue.Add(RecPropertyId.EvtPostQuality, new ChkValInt(ChkValSchCamEvtPostQuality));
			// Replaces the SpecialDay entry if the table already has one and adds it otherwise.
			// The other keys are registered with Add only, and on a Hashtable or Dictionary, Add
			// throws when the key is already present.
			if (cond1 == m_fChkValue.ContainsKey(RecPropertyId.SpecialDay))
			{
				// Overwrites the existing entry with this class's ChkValSchSpecialDay check.
				m_fChkValue[RecPropertyId.SpecialDay] = new ChkValInt_Cond(ChkValSchSpecialDay);
			}
			else
			{
				// Used only when no SpecialDay entry is present yet.
				m_fChkValue.Add(RecPropertyId.SpecialDay, new ChkValInt_Cond(ChkValSchSpecialDay));
			}

			#endregion SchedProp Channel

			#region DisplayProp Channel
			m_fChkValue.Add(RecPropertyId.CamTimePosition, new ChkValInt(ChkValDispCamTimePosition));
			m_fChkValue.Add(RecPropertyId.CamTitlePosition, new ChkValInt(ChkValDispCamTitlePosition));
			m_fChkValue.Add(RecPropertyId.BoarderMode, new ChkValInt(ChkValDispBoarderMode));
			m_fChkValue.Add(RecPropertyId.BlackBelt, new ChkValInt(ChkValDispBlackBelt));
			m_fChkValue.Add(RecPropertyId.SetScreenEnable, new ChkValInt(ChkValDispSetScreenEnable));
			m_fChkValue.Add(RecPropertyId.SetScreenCamDisp, new ChkValInt(ChkValDispSetScreenCamDisp));
			m_fChkValue.Add(RecPropertyId.Mon1TimeDateDisplay, new ChkValInt(ChkValDispMon1TimeDateDisplay));
			m_fChkValue.Add(RecPropertyId.Mon1CameraTitleDisplay, new ChkValInt(ChkValDispMon1CameraTitleDisplay));
			m_fChkValue.Add(RecPropertyId.Mon1AlarmDisplay, new ChkValInt(ChkValDispMon1AlarmDisplay));
			m_fChkValue.Add(RecPropertyId.Mon1LoginScreen, new ChkValInt(ChkValDispMon1LoginScreen));
			m_fChkValue.Add(RecPropertyId.Mon1SecretView, new ChkValInt(ChkValDispMon1SecretView));
			m_fChkValue.Add(RecPropertyId.Mon1LiveSeqScreen, new ChkValInt(ChkValDispMon1LiveSeqScreen));
			// The live-sequence preset entries for Mon1, Mon2 and Net sequence 1 each come as a
			// pair: the preset is checked as an integer and its display form as a string, both
			// through _Cond delegates.
			m_fChkValue.Add(RecPropertyId.Mon1LiveSeqPreset, new ChkValInt_Cond(ChkValDispMon1LiveSeqPreset));
			m_fChkValue.Add(RecPropertyId.Mon1LiveSeqPresetDisp, new ChkValString_Cond(ChkValDispMon1LiveSeqPresetDisp));
			m_fChkValue.Add(RecPropertyId.Mon1LiveSeqDwellTime, new ChkValInt(ChkValDispMon1LiveSeqDwellTime));
			m_fChkValue.Add(RecPropertyId.Mon1SequenceTiming, new ChkValInt(ChkValDispMon1SequenceTiming));
			m_fChkValue.Add(RecPropertyId.Mon2StatusDisplay, new ChkValInt(ChkValDispMon2StatusDisplay));
			m_fChkValue.Add(RecPropertyId.Mon2CameraTitleDisplay, new ChkValInt(ChkValDispMon2CameraTitleDisplay));
			m_fChkValue.Add(RecPropertyId.Mon2LoginScreen, new ChkValInt(ChkValDispMon2LoginScreen));
			m_fChkValue.Add(RecPropertyId.Mon2LiveSeqScreen, new ChkValInt(ChkValDispMon2LiveSeqScreen));
			m_fChkValue.Add(RecPropertyId.Mon2LiveSeqPreset, new ChkValInt_Cond(ChkValDispMon2LiveSeqPreset));
			m_fChkValue.Add(RecPropertyId.Mon2LiveSeqPresetDisp, new ChkValString_Cond(ChkValDispMon2LiveSeqPresetDisp));
			m_fChkValue.Add(RecPropertyId.Mon2LiveSeqDwellTime, new ChkValInt(ChkValDispMon2LiveSeqDwellTime));
			m_fChkValue.Add(RecPropertyId.Mon2SequenceTiming, new ChkValInt(ChkValDispMon2SequenceTiming));
			m_fChkValue.Add(RecPropertyId.NetMethodSequence, new ChkValInt(ChkValDispNetMethodSequence));
			m_fChkValue.Add(RecPropertyId.NetLiveSeq1Screen, new ChkValInt(ChkValDispNetLiveSeq1Screen));
			m_fChkValue.Add(RecPropertyId.NetLiveSeq1Preset, new ChkValInt_Cond(ChkValDispNetLiveSeq1Preset));
			m_fChkValue.Add(RecPropertyId.NetLiveSeq1PresetDisp, new ChkValString_Cond(ChkValDispNetLiveSeq1PresetDisp));
			m_fChkValue.Add(RecPropertyId.NetLiveSeq1DwellTime, new ChkValInt(ChkValDispNetLiveSeq1DwellTime));
			m_fChkValue.Add(RecPropertyId.NetLiveSeq4Screen, new ChkValInt(ChkValDispNetLiveSeq4Screen));
			// Net sequence 4 registers only a screen and a dwell time, with no preset or
			// preset-display entries.
			m_fChkValue.Add(RecPropertyId.NetLiveSeq4DwellTime, new ChkValInt(ChkValDispNetLiveSeq4DwellTime));
			m_fChkValue.Add(RecPropertyId.Cascade, new ChkValInt(ChkValDispCascade));
			m_fChkValue.Add(RecPropertyId.CascadeSequence, new ChkValInt(ChkValDispCascadeSequence));

			// The camera title values are plain strings and use the ChkValString delegate type,
			// not the _Cond variant.
			m_fChkValue.Add(RecPropertyId.CamtitleDisplay, new ChkValString(ChkValDispCamtitleDisplay));
			m_fChkValue.Add(RecPropertyId.CamtitleEmbeddedRec, new ChkValString(ChkValDispCamtitleEmbeddedRec));
			#endregion DisplayProp Channel

			#region NetCntProp Channel

			// The two camera controller entries are the only _Cond integer checks in the network
			// group. The serial settings that follow use plain ChkValInt.
			m_fChkValue.Add(RecPropertyId.CameraControllerCompati, new ChkValInt_Cond(ChkValNetCamCtrlComp));
			m_fChkValue.Add(RecPropertyId.CameraControllerType, new ChkValInt_Cond(ChkValNetCamCtrlType));
			// The PS-Data unit settings and the RS485 settings below each register their own baud
			// rate, data bit, parity and stop bit ids, and each id has its own checker method.
			m_fChkValue.Add(RecPropertyId.AddressSystem, new ChkValInt(ChkValNetPSDataUnitAddressSystem));
			m_fChkValue.Add(RecPropertyId.AddressController, new ChkValInt(ChkValNetPSDataUnitAddressController));
			m_fChkValue.Add(RecPropertyId.BaudRate, new ChkValInt(ChkValNetPSDataBaudRate));
			m_fChkValue.Add(RecPropertyId.DataBit, new ChkValInt(ChkValNetPSDataDataBit));
			m_fChkValue.Add(RecPropertyId.Parity, new ChkValInt(ChkValNetPSDataParity));
			m_fChkValue.Add(RecPropertyId.StopBit, new ChkValInt(ChkValNetPSDataStopBit));
			m_fChkValue.Add(RecPropertyId.Timing, new ChkValInt(ChkValNetPSDataRetryTiming));
			m_fChkValue.Add(RecPropertyId.AlarmData, new ChkValInt(ChkValNetPSDataAlarmData));
			m_fChkValue.Add(RecPropertyId.CameraNumberSetup, new ChkValInt(ChkValNetPSDataCameraNumberSetup));
			m_fChkValue.Add(RecPropertyId.Protocol, new ChkValInt(ChkValNetRS485Protocol));
			m_fChkValue.Add(RecPropertyId.RS485BaudRate, new ChkValInt(ChkValNetRS485BaudRate));
			m_fChkValue.Add(RecPropertyId.RS485DataBit, new ChkValInt(ChkValNetRS485DataBit));
			m_fChkValue.Add(RecPropertyId.RS485Parity, new ChkValInt(ChkValNetRS485Parity));
			m_fChkValue.Add(RecPropertyId.RS485StopBit, new ChkValInt(ChkValNetRS485StopBit));
			m_fChkValue.Add(RecPropertyId.ControlCameraCh, new ChkValInt(ChkValNetRS485ControlCameraCh));
			// Live video transfer settings register separate ids for rate and quality at the
			// recording resolution, plus a rate id for QVGA.
			m_fChkValue.Add(RecPropertyId.LiveVideoResolution, new ChkValInt(ChkValNetTrnsLiveVideoResolution));
			m_fChkValue.Add(RecPropertyId.LiveVideoRateRecResolution, new ChkValInt(ChkValNetTrnsLiveVideoRateRecResolution));
			m_fChkValue.Add(RecPropertyId.LiveVideoQualityRecResolution, new ChkValInt(ChkValNetTrnsLiveVideoQualityRecResolution));
			m_fChkValue.Add(RecPropertyId.LiveVideoRateQVGA, new ChkValInt(ChkValNetTrnsLiveVideoRateQVGA));
			#endregion NetCntProp Channel

			#region UsrProp Base

			// The auto-login user is a string entry, while the auto-login, auto-logout and
			// quick-login settings that follow are integer entries.
			m_fChkValue.Add(RecPropertyId.AutoLoginUser, new ChkValString(ChkValUsrBaseFrontPanelAutoLoginUser));
			m_fChkValue.Add(RecPropertyId.AutoLoginSetting, new ChkValInt(ChkValUsrBaseFrontPanelAutoLogin));
			m_fChkValue.Add(RecPropertyId.AutoLogoutSetting, new ChkValInt(ChkValUsrBaseFrontPanelAutoLogout));
			m_fChkValue.Add(RecPropertyId.QuickLoginSetting, new ChkValInt(ChkValUsrBaseFrontPanelQuickLogin));

			#endregion UsrProp Base

			#region SetPSDataProt Base

			// Last entry added. PSDuser is checked as a string by ChkValUsrBasePSDataPSDuser.
			m_fChkValue.Add(RecPropertyId.PSDuser, new ChkValString(ChkValUsrBasePSDataPSDuser));

			#endregion SetPSDataProt Base
		}
		#endregion
		#endregion
	}
	#endregion
}
