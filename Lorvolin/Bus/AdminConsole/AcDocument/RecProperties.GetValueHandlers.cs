/*
 * Builds lookup tables that translate camera codes, and supplies the protected getters through
 * which the rest of RecProperties reads its stored settings. The five Create methods fill
 * Hashtable fields. m_tblCamModelComp turns a raw key into a short intermediate code, and the
 * IfNo, Maker, Model and Compress tables are keyed by exactly those intermediate codes, so a
 * two-step lookup yields each attribute. LoadWordingFile reads a CSV that sits beside the
 * executing assembly into a new WordingCtrl and publishes it through SharedInstance. Each GetVal
 * method either copies a field into its ref argument and returns 0, or leaves the argument alone
 * and returns 0x31; every GetVal method is virtual, so a derived class can replace either kind.
 */
using System;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	// 型変換用テーブル作成
	public partial class RecProperties
	{
		/// <summary>
		/// Creating a new Hashtable replaces any earlier table, so calling this again never hits
		/// Hashtable.Add's duplicate-key ArgumentException; within one call, though, every key must
		/// be distinct or Add throws. Keys and values are boxed ints, so a lookup must use an int
		/// key: a boxed long or short with the same number is not equal to it, and the indexer then
		/// returns null.
		/// </summary>
		protected virtual void CreateConvCamModelComp()
		{
			m_tblCamModelComp		= new System.Collections.Hashtable();

			// The 0 to 0 entry lets a zero key pass straight through the whole chain, because the
			// IfNo, Maker, Model and Compress tables also each map 0 to 0.
			m_tblCamModelComp.Add(0,			0);

			// Traced example: key 131073 gives code 10, and code 10 then gives 17 in m_tblCamIfNo,
			// 0 in m_tblCamMaker, 2 in m_tblCamModel and 1 in m_tblCamCompress.
			m_tblCamModelComp.Add(131073,		10);
			m_tblCamModelComp.Add(131074,		11);
			m_tblCamModelComp.Add(196609,		13);
			m_tblCamModelComp.Add(196610,		14);
			// Written 01 here, the literal is plain decimal 1 in C#, because leading zeros do not
			// make an octal number; the same holds for 03 to 08 below.
			m_tblCamModelComp.Add(1376264,		01);
			m_tblCamModelComp.Add(1441793,		15);
			// Neighbouring keys can lead to codes that share some attributes: 1507336 gives code 3
			// (IfNo 3, model 23, compress 8), while 1507329 gives code 4 (IfNo 4, model 23,
			// compress 1).
			m_tblCamModelComp.Add(1507336,		03);
			m_tblCamModelComp.Add(1507329,		04);
			m_tblCamModelComp.Add(1572872,		05);
			m_tblCamModelComp.Add(1572865,		06);
			m_tblCamModelComp.Add(1638408,		07);
			m_tblCamModelComp.Add(1638401,		08);
		}

		/// <summary>
		/// Keyed by the intermediate codes that m_tblCamModelComp produces, not by raw keys. Values
		/// repeat: codes 10 and 13 both give 17, 11 and 14 give 18, and 3, 5 and 7 give 3 while 4,
		/// 6 and 8 give 4, so the mapping cannot be turned back into a unique code.
		/// </summary>
		protected virtual void CreateConvCamIfNo()
		{
			m_tblCamIfNo			= new System.Collections.Hashtable();

			m_tblCamIfNo.Add(0,					0);

			m_tblCamIfNo.Add(10,				17);
			m_tblCamIfNo.Add(11,				18);
			m_tblCamIfNo.Add(13,				17);
			m_tblCamIfNo.Add(14,				18);
			m_tblCamIfNo.Add(1,					01);
			m_tblCamIfNo.Add(15,				19);
			m_tblCamIfNo.Add(3,					03);
			m_tblCamIfNo.Add(4,					04);
			m_tblCamIfNo.Add(5,					03);
			m_tblCamIfNo.Add(6,					04);
			m_tblCamIfNo.Add(7,					03);
			m_tblCamIfNo.Add(8,					04);
		}

		/// <summary>
		/// Every entry, including 0, maps to 0, so any listed code gives 0. A code missing from the
		/// table gives null from the indexer, which differs from a stored 0 and has to be checked
		/// before unboxing to int.
		/// </summary>
		protected virtual void CreateConvCamMaker()
		{
			m_tblCamMaker			= new System.Collections.Hashtable();

			m_tblCamMaker.Add(0,				0);

			m_tblCamMaker.Add(10,				0);
			m_tblCamMaker.Add(11,				0);
			m_tblCamMaker.Add(13,				0);
			m_tblCamMaker.Add(14,				0);
			m_tblCamMaker.Add(1,					0);
			m_tblCamMaker.Add(15,				0);
			m_tblCamMaker.Add(3,					0);
			m_tblCamMaker.Add(4,					0);
			m_tblCamMaker.Add(5,					0);
			m_tblCamMaker.Add(6,					0);
			m_tblCamMaker.Add(7,					0);
			m_tblCamMaker.Add(8,					0);
		}

		/// <summary>
		/// Codes come in pairs that share a model value: 10 and 11 give 2, 13 and 14 give 3, 3 and
		/// 4 give 23, 5 and 6 give 24, and 7 and 8 give 25. Codes 1 and 15 have values of their
		/// own, 21 and 22.
		/// </summary>
		protected virtual void CreateConvCamModel()
		{
			m_tblCamModel			= new System.Collections.Hashtable();

			m_tblCamModel.Add(0,				0);

			m_tblCamModel.Add(10,				2);
			m_tblCamModel.Add(11,				2);
			m_tblCamModel.Add(13,				3);
			m_tblCamModel.Add(14,				3);
			m_tblCamModel.Add(1,				21);
			m_tblCamModel.Add(15,				22);
			m_tblCamModel.Add(3,					23);
			m_tblCamModel.Add(4,					23);
			m_tblCamModel.Add(5,					24);
			m_tblCamModel.Add(6,					24);
			m_tblCamModel.Add(7,					25);
			m_tblCamModel.Add(8,					25);
		}

		/// <summary>
		/// Within each pair that m_tblCamModel merges, the compress values differ: 10, 11 and 13,
		/// 14 give 1 then 2, while 3, 4 through 7, 8 give 8 then 1. For example code 5 gives 8 and
		/// code 6 gives 1.
		/// </summary>
		protected virtual void CreateConvCamCompress()
		{
			m_tblCamCompress		= new System.Collections.Hashtable();

			m_tblCamCompress.Add(0,				0);

			m_tblCamCompress.Add(10,				1);
			m_tblCamCompress.Add(11,				2);
			m_tblCamCompress.Add(13,				1);
			m_tblCamCompress.Add(14,				2);
			m_tblCamCompress.Add(1,				8);
			m_tblCamCompress.Add(15,				1);
			m_tblCamCompress.Add(3,				8);
			m_tblCamCompress.Add(4,				1);
			m_tblCamCompress.Add(5,				8);
			m_tblCamCompress.Add(6,				1);
			m_tblCamCompress.Add(7,				8);
			m_tblCamCompress.Add(8,				1);
		}

		/// <summary>
		/// Starts m_tblModelUnsettableCamNetPort as an empty dictionary keyed by RecRegstCam and
		/// drops any entries it held before. Unlike the Hashtables above, it holds nothing until
		/// other code adds to it.
		/// </summary>
		protected virtual void CreateSettableCamNetPort()
		{
			m_tblModelUnsettableCamNetPort = new System.Collections.Generic.Dictionary<RecRegstCam, Object>();
		}

		/// <summary>
		/// Creates a fresh WordingCtrl and loads words_setup_editor.csv for the given language from
		/// the directory of the executing assembly; on success it publishes the object through
		/// SharedInstance.WordingCtrl. The method returns 0 whenever it returns at all, and failure
		/// is reported only by exception.
		/// </summary>
		protected int LoadWordingFile( int				languageCode)
		{
			m_wordCtrl = new WordingCtrl();
			// Assembly.Location is the full path of the loaded assembly file; cutting at the last
			// backslash keeps only the directory with no trailing separator, which is why the file
			// name below is appended with its own leading backslash.
			string pathName = System.Reflection.Assembly.GetExecutingAssembly().Location;
			// The path must contain a backslash: with none, LastIndexOf yields -1 and Substring(0,
			// -1) throws ArgumentOutOfRangeException before any load is tried.
			int nPosition = pathName.LastIndexOf("\\");
			pathName = pathName.Substring(0, nPosition);
			// Any nonzero result from LoadFile counts as failure, and the specific value is not
			// passed on.
			if (m_wordCtrl.LoadFile(			languageCode
										, pathName + @"\words_setup_editor.csv")
				!= 0)
			{
				// The exception text is the method's signature. By this point m_wordCtrl already
				// points to the new, failed object, while SharedInstance.WordingCtrl still holds
				// whatever it held before the call.
				throw new RecPropertiesException("int RecProperties::LoadWordingFile( int languageCode)");
			}
			// Reached only after a successful load, so the shared instance is never set to a
			// WordingCtrl whose load failed.
			SharedInstance.WordingCtrl = m_wordCtrl;
			return 0;
		}

		/// <summary>
		/// The pattern for every implemented getter below: copy the field into the ref argument and
		/// return 0, with no range check or conversion applied.
		/// </summary>
		protected virtual int GetValCmnTelevisionEncodingSystem(	ref	int				value)
		{
			value = m_CmnTelevisionEncodingType;
			return 0;
		}

		// アクセスメソッド -----
		protected virtual int GetValSysBasRecording(			ref	bool			value)
		{
			// The flag is stored as an int, and only exactly 1 gives true; 0, 2 or -1 all give
			// false. Every bool getter here that reads an int field uses this same 1 == test.
			bool st = (1 == m_sysRecStatus);
			value = st;
			return 0;
		}

		/// <summary>
		/// A bare {return 0x31;} leaves the caller's variable exactly as it was, because a ref
		/// argument changes only when assigned. Callers have to check for a nonzero result before
		/// using value, and a derived class may override these to supply real data.
		/// </summary>
		protected virtual int GetValSysBasAutoLock(			ref	bool			value){return 0x31;}
		protected virtual int GetValSysBasLockPass(			ref	string			value){return 0x31;}

		protected virtual int GetValSysBasLanguage(			ref	int				value)
		{
			// Passes m_sysLangage on unchanged; whether the number is a valid language is not
			// checked here.
			value = m_sysLangage;
			return 0;
		}

		protected virtual int GetValSysBasGoToLastMode(		ref	int				value)
		{
			value = m_sysGoToLastMode;
			return 0;
		}

		protected virtual int GetValSysBasErrorBuzzer(			ref	int				value)
		{
			value = m_sysErrorBuzzer;
			return 0;
		}
		protected virtual int GetValSysBasErrorTime(			ref	int				value){return 0x31;}
		protected virtual int GetValSysBasBlackOut(			ref	int				value)
		{
			value = m_sysBlackOut;
			return 0;
		}
		protected virtual int GetValSysBasAutoCopy(			ref	bool			value){return 0x31;}
		protected virtual int GetValSysBasPowerCtrl(			ref	bool			value){return 0x31;}

		/// <summary>
		/// The result is whatever m_sysDateTime holds at call time, with no zone or format
		/// conversion.
		/// </summary>
		protected virtual int GetValSysDateDateTime(			ref	DateAndTime		value)
		{
			value = m_sysDateTime;
			return 0;
		}

		protected virtual int GetValSysDateDateFormat(			ref	int				value)
		{
			value = m_sysDateDispFormat;
			return 0;
		}

		protected virtual int GetValSysDateTimeFormat(			ref	int				value)
		{
			value = m_sysTimeDispFormat;
			return 0;
		}

		/// <summary>
		/// Reads m_sysNDRTimeZone and passes the number on as is, with no range check.
		/// </summary>
		protected virtual int GetValSysDateTimeZone(			ref	int				value)
		{
			value = m_sysNDRTimeZone;
			return 0;
		}

		protected virtual int GetValSysDateTimeAdjMode(		ref	int				value)
		{
			value = m_sysAutoTimeAdjMode;
			return 0;
		}

		protected virtual int GetValSysDateMasterHour(			ref	int				value)
		{
			value = m_sysTimeAdjMasterHour;
			return 0;
		}

		protected virtual int GetValSysDateSummerTimeSw(		ref	int				value)
		{
			value = m_sysSummerTimeChgMode;
			return 0;
		}

		/// <summary>
		/// The indexed stubs take an index, and some take a second one, but never read it. Any
		/// index, whether negative or too large, therefore gives 0x31 and throws no exception.
		/// </summary>
		protected virtual int GetValSysDateInYear(		int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValSysDateInMonth(	int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValSysDateInDay(		int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValSysDateInHour(		int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValSysDateInMinute(	int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValSysDateOutYear(	int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValSysDateOutMonth(	int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValSysDateOutDay(		int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValSysDateOutHour(	int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValSysDateOutMinute(	int				index,
														ref	int				value){return 0x31;}
		/// <summary>
		/// The recording-basics and audio getters are all stubs with the same 0x31 result.
		/// </summary>
		protected virtual int GetValRecBasRecType(				ref	bool			value){return 0x31;}
		protected virtual int GetValRecBasPowerManRec(			ref	bool			value){return 0x31;}
		protected virtual int GetValRecBasEmbeddedTitle(		ref	int				value){return 0x31;}
		protected virtual int GetValRecBasEmbeddedTimeDate(	ref	int				value){return 0x31;}
		protected virtual int GetValAudioAudio1(				ref	int				value){return 0x31;}
		protected virtual int GetValAudioAudio2(				ref	int				value){return 0x31;}
		protected virtual int GetValAudioAudio3(				ref	int				value){return 0x31;}
		protected virtual int GetValAudioAudio4(				ref	int				value){return 0x31;}
		protected virtual int GetValAudioRcvIntForPC(			ref	int				value){return 0x31;}
		/// <summary>
		/// Copies m_emeRecTime, the only stored value among the Eme getters; the resolution getter
		/// and the per-camera Eme getters that follow are stubs.
		/// </summary>
		protected virtual int GetValEmeRecTime(				ref	int				value)
		{
			value = m_emeRecTime;
			return 0;
		}
		protected virtual int GetValEmeRecResolution(			ref	int				value){return 0x31;}
		protected virtual int GetValEmeCamRecRate(		int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValEmeCamRecAudio(	int				index,
														ref	bool			value){return 0x31;}
		protected virtual int GetValEmeCamRecSd(		int				index,
														ref	int				value){return 0x31;}
		/// <summary>
		/// The alarm output time and alarm buzzer getters copy their fields, while the alarm
		/// auto-reset, disarm-time and per-terminal getters after them are stubs.
		/// </summary>
		protected virtual int GetValEveAlmOutTime(			ref	int				value)
		{
			value = m_eveAlmOutTime;
			return 0;
		}

		protected virtual int GetValEveAlmBuzzer(				ref	int				value)
		{
			value = m_eveAlmBuzz;
			return 0;
		}

		protected virtual int GetValEveAlarmAutoReset(			ref	int				value){return 0x31;}
		protected virtual int GetValEveAlarmDisarmTime(		ref	int				value){return 0x31;}
		protected virtual int GetValEveTermTrmCh(			int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValEveTermTrmPreset(		int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValEveTermTrmPresetDisp(	int				index,
														ref	string			value){return 0x31;}
		protected virtual int GetValEveTermTrmOutput(		int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValEveTermTrmTerminalSetup(	int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValEveTermTrmOperationMode(	ref	int				value){return 0x31;}
		/// <summary>
		/// Two-index stubs such as this take a terminal index together with a monitor or camera
		/// number; neither one is read.
		/// </summary>
		protected virtual int GetValEveTermTrmMonitorAction(	int				trmIndex,
														int				monitorNo,
														ref	int				value){return 0x31;}
		protected virtual int GetValEveTermTrmRecCam(			int				trmIndex,
														int				camNo,
														ref	int				value){return 0x31;}

		/// <summary>
		/// Uses the same 1 == test as the other flag getters, so any stored value other than 1
		/// reports false.
		/// </summary>
		protected virtual int GetValEveSiteAlmMode(			ref	bool			value)
		{
			bool st = (1 == m_eveSiteAlmMode);
			value = st;
			return 0;
		}

		/// <summary>
		/// Returns the stored alarm port number unchanged; the per-camera site getters after it are
		/// stubs.
		/// </summary>
		protected virtual int GetValEveSiteAlmPort(			ref	int				value)
		{
			value = m_eveSiteAlmPort;
			return 0;
		}
		protected virtual int GetValEveSiteCamCh(			int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValEveSiteCamPreset(			int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValEveSiteCamPresetDisp(		int				index,
														ref	string			value){return 0x31;}
		protected virtual int GetValEveSiteCamOutput(			int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValEveSiteOperationMode(		ref	int				value){return 0x31;}
		protected virtual int GetValEveSiteMonitorAction(		int				siteIndex,
														int				monitorNo,
														ref	int				value){return 0x31;}
		protected virtual int GetValEveSiteRecCam(		int				siteIndex,
														int				camNo,
														ref	int				value){return 0x31;}
		protected virtual int GetValEveCmdCamCh(		int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValEveCmdCamPreset(			int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValEveCmdCamPresetDisp(		int				index,
														ref	string			value){return 0x31;}
		protected virtual int GetValEveCmdCamOutput(			int				index,
														ref	int				value){return 0x31;}
		/// <summary>
		/// The schedule getters take two indexes. All of them, time and camera alike, down to the
		/// special-date getters, return 0x31 with value untouched.
		/// </summary>
		protected virtual int GetValSchTimeStartHour(		int				index,
														int				index2,
														ref	int				value){return 0x31;}
		protected virtual int GetValSchTimeStartMin(			int				index,
														int				index2,
														ref	int				value){return 0x31;}
		protected virtual int GetValSchTimeEndHour(		int				index,
														int				index2,
														ref	int				value){return 0x31;}
		protected virtual int GetValSchTimeEndMin(			int				index,
														int				index2,
														ref	int				value){return 0x31;}
		protected virtual int GetValSchTimeProgram(		int				index,
														int				index2,
														ref	int				value){return 0x31;}
		protected virtual int GetValSchTimeEvent(			int				index,
														int				index2,
														ref	bool			value){return 0x31;}
		protected virtual int GetValSchTimeAlarmMode(		int				index,
														int				index2,
														ref	bool			value){return 0x31;}
		protected virtual int GetValSchTimeFtpIntSend(	int				index,
														int				index2,
														ref	bool			value){return 0x31;}
		protected virtual int GetValSchTimeFtpAlmSend(	int				index,
														int				index2,
														ref	bool			value){return 0x31;}
		protected virtual int GetValSchTimeAlmPopup(			int				index,
														int				index2,
														ref	bool			value){return 0x31;}
		protected virtual int GetValSchTimePanpSend(			int				index,
														int				index2,
														ref	bool			value){return 0x31;}
		protected virtual int GetValSchTimeAlmMailSend(		int				index,
														int				index2,
														ref	bool			value){return 0x31;}
		protected virtual int GetValSchTimeErrMailSend(		int				index,
														int				index2,
														ref	bool			value){return 0x31;}
		protected virtual int GetValSchCamLiveRate(		int				index,
														int				index2,
														ref	int				value){return 0x31;}
		protected virtual int GetValSchCamLiveAudio(			int				index,
														int				index2,
														ref	bool			value){return 0x31;}
		protected virtual int GetValSchCamManualRate(		int				index,
														int				index2,
														ref	int				value){return 0x31;}
		protected virtual int GetValSchCamScheduleRate(		int				index,
														int				index2,
														ref	int				value){return 0x31;}
		protected virtual int GetValSchCamEvtPreRate(			int				index,
														int				index2,
														ref	int				value){return 0x31;}
		protected virtual int GetValSchCamEvtPreTime(			int				index,
														int				index2,
														ref	int				value){return 0x31;}
		protected virtual int GetValSchCamEvtPostRate(		int				index,
														int				index2,
														ref	int				value){return 0x31;}
		protected virtual int GetValSchCamEvtPostTime(		int				index,
														int				index2,
														ref	int				value){return 0x31;}
		protected virtual int GetValSchCamAudio(			int				index,
														int				index2,
														ref	bool			value){return 0x31;}
		protected virtual int GetValSchCamSd(				int				index,
														int				index2,
														ref	int				value){return 0x31;}
		protected virtual int GetValSchSpecialMonth(			int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValSchSpecialDay(			int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValSchSpecialDate(			int				index,
														ref	int				value){return 0x31;}
		/// <summary>
		/// The per-camera interface, maker, model, compression and network getters are stubs. They
		/// do not consult the conversion tables built above, even though those tables cover the
		/// same attributes.
		/// </summary>
		protected virtual int GetValCamIfNo(					int				index,
														ref	int				value)
													{return 0x31;}
		protected virtual int GetValCamNetMaker(				int				index,
														ref	int				value){return 0x31;}

		protected virtual int GetValCamNetModelCompress(		int				index,
														ref	int				value)
													{return 0x31;}

		protected virtual int GetValCamNetModel(				int				index,
														ref	int				value)
													{return 0x31;}

		protected virtual int GetValCamNetCompress(	int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValCamNetAddress(			int				index,
														ref	string			value){return 0x31;}

		protected virtual int GetValCamNetPort(				int				index,
														ref	int				value)
													{return 0x31;}

		protected virtual int GetValCamNetGroup(				int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValCamNetTitle(				int				index,
														ref	string			value){return 0x31;}
		protected virtual int GetValCamNetUser(				int				index,
														ref	string			value){return 0x31;}
		protected virtual int GetValCamNetPassword(			int				index,
														ref	string			value){return 0x31;}
		protected virtual int GetValCamNetTimeZome(			int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValCamGroupTitle(		int				index,
														ref	string			value){return 0x31;}

		/// <summary>
		/// The only camera getter in this file that returns stored data; it takes no index because
		/// the sequence mode is held as a single value.
		/// </summary>
		protected virtual int GetValCamSequenceMode(			ref	int				value)
		{
			value = m_camNWSeqMode;
			return 0;
		}

		protected virtual int GetValCamStepScreen1seq(	int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValCamStepPreset1seq(	int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValCamStepPresetDis1seq(	int				index,
														ref	string			value){return 0x31;}
		protected virtual int GetValCamStepInterval1seq(	int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValCamStepScreen4seq(	int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValCamStepInterval4seq(	int				index,
														ref	int				value){return 0x31;}
		/// <summary>
		/// NTP on or off is derived with the 1 == test, and any other stored number means off.
		/// </summary>
		protected virtual int GetValSrvNtp(					ref	bool			value)
		{
			bool st = (1 == m_srvNtpMode);
			value = st;
			return 0;
		}

		/// <summary>
		/// Strings are handed back as the same reference the field holds; if the field is null,
		/// value becomes null and the call still returns 0.
		/// </summary>
		protected virtual int GetValSrvNtpServerAddress(		ref	string			value)
		{
			value = m_srvNtpAddress;
			return 0;
		}

		/// <summary>
		/// The NTP method, request interval, hour and minute are stubs, so only the on/off flag and
		/// the address are available from this file.
		/// </summary>
		protected virtual int GetValSrvNtpMethod(				ref	int				value){return 0x31;}

		protected virtual int GetValSrvNtpReqInterval(		ref	int				value){return 0x31;}

		protected virtual int GetValSrvNtpReqHour(				ref	int				value){return 0x31;}
		protected virtual int GetValSrvNtpReqMinute(			ref	int				value){return 0x31;}
		protected virtual int GetValSrvFtpServerAddress(		ref	string			value)
		{
			value = m_srvFtpAddress;
			return 0;
		}

		protected virtual int GetValSrvFtpUserName(			ref	string			value)
		{
			value = m_srvFtpUserName;
			return 0;
		}

		protected virtual int GetValSrvFtpPassword(			ref	string			value)
		{
			value = m_srvFtpPassword;
			return 0;
		}

		protected virtual int GetValSrvFtpCtrlMode(			ref	int				value)
		{
			value = m_srvFtpCtrlMode;
			return 0;
		}

		protected virtual int GetValSrvFtpIntSrvDir(			ref	string			value)
		{
			value = m_srvFtpIntDir;
			return 0;
		}

		/// <summary>
		/// Although the name refers to a send file, this reads the int field m_srvFtpIntFileName,
		/// so value receives the number stored there and not a file name string.
		/// </summary>
		protected virtual int GetValSrvFtpIntSendFile(			ref	int				value)
		{
			value = m_srvFtpIntFileName;
			return 0;
		}

		/// <summary>
		/// The only float getter here. The interval count and its unit are split across this method
		/// and GetValSrvFtpIntervalUnit, so the two are read separately.
		/// </summary>
		protected virtual int GetValSrvFtpIntervalNum(		ref	float				value)
		{
			value = m_srvFtpIntIntervalNum;
			return 0;
		}

		protected virtual int GetValSrvFtpIntervalUnit(		ref	int				value)
		{
			value = m_srvFtpIntIntervalUnit;
			return 0;
		}
		/// <summary>
		/// Per-camera FTP send flags are stubs, so their index is ignored.
		/// </summary>
		protected virtual int GetValSrvFtpIntCamCh(		int				index,
														ref	bool			value){return 0x31;}
		protected virtual int GetValSrvFtpAlmSrvDir(			ref	string			value)
		{
			value = m_srvFtpAlmDir;
			return 0;
		}

		protected virtual int GetValSrvFtpAlmPreTime(			ref	int				value)
		{
			value = m_srvFtpAlmPre;
			return 0;
		}

		protected virtual int GetValSrvFtpAlmPostTime(		ref	int				value)
		{
			value = m_srvFtpAlmPost;
			return 0;
		}

		protected virtual int GetValSrvFtpAlter(				ref	bool			value)
		{
			bool st = (1 == m_srvFtpAlter);
			value = st;
			return 0;
		}

		/// <summary>
		/// Picture attachment is reported true only when the stored flag is exactly 1.
		/// </summary>
		protected virtual int GetValSrvMailAttachedPic(		ref	bool			value)
		{
			bool st = (1 == m_srvMailPicAttach);
			value = st;
			return 0;
		}
		/// <summary>
		/// The SMTP port, the SMTP and POP server addresses and the auth method are stubs; among
		/// the mail settings only the user name, password and sender address are copied from
		/// fields.
		/// </summary>
		protected virtual int GetValSrvMailSmtpPortNum(		ref	int				value){return 0x31;}
		protected virtual int GetValSrvMailSmtpSrvAdr(		ref	string			value){return 0x31;}
		protected virtual int GetValSrvMailPopSrvAdr(			ref	string			value){return 0x31;}
		protected virtual int GetValSrvMailAuthMethod(			ref	int				value){return 0x31;}
		protected virtual int GetValSrvMailAuthUserName(		ref	string			value)
		{
			value = m_srvMailUserName;
			return 0;
		}

		protected virtual int GetValSrvMailAuthPassword(		ref	string			value)
		{
			value = m_srvMailPassword;
			return 0;
		}

		/// <summary>
		/// The per-recipient address and mail-type flags are indexed stubs that return 0x31 for
		/// every index.
		/// </summary>
		protected virtual int GetValSrvMailToAddress(			int				index,
														ref	string			value){return 0x31;}
		protected virtual int GetValSrvMailErrMail(	int				index,
														ref	bool			value){return 0x31;}
		protected virtual int GetValSrvMailAlmMail(	int				index,
														ref	bool			value){return 0x31;}

		protected virtual int GetValSrvMailFromAddress(		ref	string			value)
		{
			value = m_srvMailFromAddress;
			return 0;
		}
		protected virtual int GetValSrvMailPopBefSmtp(			ref	bool			value){return 0x31;}

		/// <summary>
		/// The proxy flag uses the 1 == test; the proxy address, port and exception list that
		/// follow are copied from their fields unchanged.
		/// </summary>
		protected virtual int GetValSrvProxy(					ref	bool			value)
		{
			bool st = (1 == m_srvProxyFlag);
			value = st;
			return 0;
		}

		protected virtual int GetValSrvProxySrvAddress(		ref	string			value)
		{
			value = m_srvProxyAddress;
			return 0;
		}

		protected virtual int GetValSrvProxyPort(				ref	int				value)
		{
			value = m_srvProxyPort;
			return 0;
		}

		protected virtual int GetValSrvProxyExceptAdr(			ref	string			value)
		{
			value = m_srvProxyExceptAdr;
			return 0;
		}

		/// <summary>
		/// Link check is reported true only when the stored flag is exactly 1.
		/// </summary>
		protected virtual int GetValNetNwLinkCheck(			ref	bool			value)
		{
			bool st = (1 == m_netNwLinkCheck);
			value = st;
			return 0;
		}

		protected virtual int GetValNetNetCtrl(				ref	int				value)
		{
			value = m_netNetCtrl;
			return 0;
		}
		protected virtual int GetValNetPortMode(			ref	int				value){return 0x31;}

		/// <summary>
		/// Reads m_netHttpPort and passes it on unchanged; nothing here checks that it lies within
		/// the 0 to 65535 port range.
		/// </summary>
		protected virtual int GetValNetHttpProt(				ref	int				value)
		{
			value = m_netHttpPort;
			return 0;
		}

		protected virtual int GetValNetFtpProt(				ref	int				value)
		{
			value = m_netFtpPort;
			return 0;
		}

		/// <summary>
		/// Every IPv4 getter returns 0x31. For the byte[] ones the caller's array reference stays
		/// as it was, which may be null, so the result cannot be read as an address.
		/// </summary>
		protected virtual int GetValNetIpv4CamDhcp(			ref	bool			value){return 0x31;}

		protected virtual int GetValNetIpv4CamIpAdr(			ref	byte[]			value)
												{return 0x31;}

		protected virtual int GetValNetIpv4CamMask(			ref	byte[]			value){return 0x31;}

		protected virtual int GetValNetIpv4CamGateway(			ref	byte[]			value)
												{return 0x31;}

		protected virtual int GetValNetIpv4PcDhcp(				ref	bool			value){return 0x31;}

		protected virtual int GetValNetIpv4PcIpAdr(			ref	byte[]			value){return 0x31;}

		protected virtual int GetValNetIpv4PcMask(				ref	byte[]			value){return 0x31;}

		protected virtual int GetValNetIpv4PcGateway(			ref	byte[]			value){return 0x31;}

		protected virtual int GetValNetIpv4NetDhcp(			ref	bool			value){return 0x31;}

		protected virtual int GetValNetIpv4NetIpAdr(			ref	byte[]			value){return 0x31;}

		protected virtual int GetValNetIpv4NetMask(			ref	byte[]			value){return 0x31;}

		protected virtual int GetValNetIpv4NetGateway(			ref	byte[]			value){return 0x31;}

		protected virtual int GetValNetIpv4MntDhcp(			ref	bool			value){return 0x31;}

		protected virtual int GetValNetIpv4MntIpAdr(			ref	byte[]			value){return 0x31;}

		protected virtual int GetValNetIpv4MntMask(			ref	byte[]			value){return 0x31;}

		protected virtual int GetValNetIpv4MntGateway(			ref	byte[]			value){return 0x31;}

		/// <summary>
		/// The two line-speed getters copy separate fields, one for the main line and one for the
		/// Mnt line.
		/// </summary>
		protected virtual int GetValNetLineSpeed(				ref	int				value)
		{
			value = m_netComSpeed;
			return 0;
		}

		protected virtual int GetValNetMntLineSpeed(			ref	int				value)
		{
			value = m_netMntComSpeed;
			return 0;
		}

		/// <summary>
		/// The DNS mode is returned as the raw int, not folded into a bool with the 1 == test the
		/// way the other mode flags are.
		/// </summary>
		protected virtual int GetValNetDns(					ref	int				value)
		{
			value = m_netDnsMode;
			return 0;
		}

		protected virtual int GetValNetDnsPrimary(				ref	string			value)
		{
			value = m_netDnsPrimary;
			return 0;
		}

		protected virtual int GetValNetDnsSecondary(			ref	string			value)
		{
			value = m_netDnsSecondary;
			return 0;
		}

		protected virtual int GetValNetDnsDomainName(			ref	string			value)
		{
			value = m_netDnsDomainName;
			return 0;
		}
		/// <summary>
		/// Port forwarding, per-camera port numbers and all IPv6 settings are stubs, including the
		/// prefix lengths, which are ints and not arrays.
		/// </summary>
		protected virtual int GetValNetPortForwarding(			ref	bool			value){return 0x31;}
		protected virtual int GetValNetPortNumCam(		int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValNetIpv6CamAuto(			ref	bool			value){return 0x31;}

		protected virtual int GetValNetIpv6CamIpAdr(			ref	byte[]			value){return 0x31;}

		protected virtual int GetValNetIpv6CamPrefix(			ref	int				value)
												{return 0x31;}

		protected virtual int GetValNetIpv6CamGateway(			ref	byte[]			value)
												{return 0x31;}

		protected virtual int GetValNetIpv6PcAuto(				ref	bool			value){return 0x31;}

		protected virtual int GetValNetIpv6PcIpAdr(			ref	byte[]			value){return 0x31;}

		protected virtual int GetValNetIpv6PcPrefix(			ref	int				value){return 0x31;}

		protected virtual int GetValNetIpv6PcGateway(			ref	byte[]			value){return 0x31;}

		protected virtual int GetValNetIpv6MntAuto(			ref	bool			value){return 0x31;}

		protected virtual int GetValNetIpv6MntIpAdr(			ref	byte[]			value){return 0x31;}

		protected virtual int GetValNetIpv6MntPrefix(			ref	int				value){return 0x31;}

		protected virtual int GetValNetIpv6MntGateway(			ref	byte[]			value){return 0x31;}

		/// <summary>
		/// DDNS is on only when m_netDdnsMode is exactly 1; the user name, password, interval and
		/// host name below are copied as stored.
		/// </summary>
		protected virtual int GetValNetDdns(					ref	bool			value)
		{
			bool st = (1 == m_netDdnsMode);
			value = st;
			return 0;
		}

		protected virtual int GetValNetDdnsUserName(			ref	string			value)
		{
			value = m_netDdnsUserName;
			return 0;
		}

		protected virtual int GetValNetDdnsPassword(			ref	string			value)
		{
			value = m_netDdnsPassword;
			return 0;
		}

		/// <summary>
		/// Returns the stored access interval unchanged; no unit conversion or lower bound is
		/// applied.
		/// </summary>
		protected virtual int GetValNetDdnsInterrval(			ref	int				value)
		{
			value = m_netDdnsAccessInterval;
			return 0;
		}

		protected virtual int GetValNetDdnsHostName(			ref	string			value)
		{
			value = m_netDdnsHostName;
			return 0;
		}

		/// <summary>
		/// The SNMP community, contact, system name and location are copied as stored references.
		/// </summary>
		protected virtual int GetValNetSnmpCommunity(			ref	string			value)
		{
			value = m_netSnmpCommunity;
			return 0;
		}

		protected virtual int GetValNetSnmpContact(			ref	string			value)
		{
			value = m_netSnmpContact;
			return 0;
		}

		protected virtual int GetValNetSnmpSystemName(			ref	string			value)
		{
			value = m_netSnmpSystemName;
			return 0;
		}

		protected virtual int GetValNetSnmpLocation(			ref	string			value)
		{
			value = m_netSnmpLoacation;
			return 0;
		}

		/// <summary>
		/// The PANP port and retry count are copied unchanged; a retry count of 0 or a negative
		/// value is not rejected here.
		/// </summary>
		protected virtual int GetValNetPanpPort(				ref	int				value)
		{
			value = m_netPanpProtNum;
			return 0;
		}

		protected virtual int GetValNetPanpRetryCnt(			ref	int				value)
		{
			value = m_netPanpReTryCnt;
			return 0;
		}
		/// <summary>
		/// The per-index PANP address and the live-video transfer settings are stubs.
		/// </summary>
		protected virtual int GetValNetPanpAddress(			int				index,
														ref	string			value){return 0x31;}
		protected virtual int GetValNetTrnsLiveVideoResolution(	ref	int				value){return 0x31;}
		protected virtual int GetValNetTrnsLiveVideoRateRecResolution(	ref int			value){return 0x31;}
		protected virtual int GetValNetTrnsLiveVideoQualityRecResolution(	ref int	value){return 0x31;}
		protected virtual int GetValNetTrnsLiveVideoRateQVGA(	ref	int				value){return 0x31;}
		/// <summary>
		/// User and host authentication flags each use the 1 == test on their own int field.
		/// </summary>
		protected virtual int GetValUsrBaseAuthUser(			ref	bool			value)
		{
			bool st = (1 == m_athUserAuth);
			value = st;
			return 0;
		}

		protected virtual int GetValUsrBaseAuthHost(			ref	bool			value)
		{
			bool st = (1 == m_athHostAuth);
			value = st;
			return 0;
		}

		/// <summary>
		/// Each admin getter reads one member of the single m_athAdmin object, so unlike the
		/// per-user getters below it needs no index.
		/// </summary>
		protected virtual int GetValUsrAdminName(				ref	string			value)
		{
			value = m_athAdmin.UserName;
			return 0;
		}

		protected virtual int GetValUsrAdminPassword(			ref	string			value)
		{
			value = m_athAdmin.Password;
			return 0;
		}

		protected virtual int GetValUsrAdminLevel(				ref	int				value)
		{
			value = m_athAdmin.Level;
			return 0;
		}

		protected virtual int GetValUsrAdminPriority(			ref	int				value)
		{
			value = m_athAdmin.Priority;
			return 0;
		}

		protected virtual int GetValUsrAdminStartMoni(			ref	int				value)
		{
			value = m_athAdmin.StartMonitor;
			return 0;
		}
		/// <summary>
		/// Per-camera admin rights are stubs, so camera access for the admin cannot be read from
		/// this file.
		/// </summary>
		protected virtual int GetValUsrAdminCamPart(			int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValUsrAdminCamDisp(			int				index,
														ref	bool			value){return 0x31;}
		protected virtual int GetValUsrAdminCamCtrl(			int				index,
														ref	bool			value){return 0x31;}
		/// <summary>
		/// Every per-user getter takes a user index that is never read and returns 0x31, so no
		/// registered user data comes from this file.
		/// </summary>
		protected virtual int GetValUsrUserName(				int				index,
														ref	string			value){return 0x31;}
		protected virtual int GetValUsrUserPassword(			int				index,
														ref	string			value){return 0x31;}
		protected virtual int GetValUsrUserChgPass(			int				index,
														ref	bool			value){return 0x31;}
		protected virtual int GetValUsrUserChgPassDate(		int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValUsrUserRegFlg(				int				index,
														ref	bool			value){return 0x31;}
		protected virtual int GetValUsrUserLevel(				int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValUsrUserPriority(			int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValUsrUserStartMoni(			int				index,
														ref	int				value){return 0x31;}
		/// <summary>
		/// The user-by-camera getters take a user index and a camera index, and both are ignored.
		/// </summary>
		protected virtual int GetValUsrUserCamPart(	int				index,
														int				index2,
														ref	int				value){return 0x31;}
		protected virtual int GetValUsrUserCamDisp(	int				index,
														int				index2,
														ref	bool			value){return 0x31;}
		protected virtual int GetValUsrUserCamCtrl(	int				index,
														int				index2,
														ref	bool			value){return 0x31;}
		/// <summary>
		/// The host getters mirror the user getters by index and are all stubs.
		/// </summary>
		protected virtual int GetValUsrHostIpAdr(				int				index,
														ref	string			value){return 0x31;}
		protected virtual int GetValUsrHostRegFlg(				int				index,
														ref	bool			value){return 0x31;}
		protected virtual int GetValUsrHostLevel(				int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValUsrHostPriority(			int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValUsrHostStartMoni(			int				index,
														ref	int				value){return 0x31;}
		protected virtual int GetValUsrHostCamPart(	int				index,
														int				index2,
														ref	int				value){return 0x31;}
		protected virtual int GetValUsrHostCamDisp(	int				index,
														int				index2,
														ref	bool			value){return 0x31;}
		protected virtual int GetValUsrHostCamCtrl(	int				index,
														int				index2,
														ref	bool			value){return 0x31;}
		/// <summary>
		/// The level permission getters close the file. Each takes a level index, ignores it and
		/// returns 0x31, so no permission value is produced here.
		/// </summary>
		protected virtual int GetValUsrLevelSetup(				int				index,
														ref	bool			value){return 0x31;}
		protected virtual int GetValUsrLevelSetupSimple(		int				index,
														ref	bool			value){return 0x31;}
		protected virtual int GetValUsrLevelSetupCam(			int				index,
														ref	bool			value){return 0x31;}
		protected virtual int GetValUsrLevelSetupComm(			int				index,
														ref	bool			value){return 0x31;}
		protected virtual int GetValUsrLevelSetupServer(		int				index,
														ref	bool			value){return 0x31;}
		protected virtual int GetValUsrLevelSetupNet(			int				index,
														ref	bool			value){return 0x31;}
		protected virtual int GetValUsrLevelSetupUser(			int				index,
														ref	bool			value){return 0x31;}
		protected virtual int GetValUsrLevelSetupMaint(		int				index,
														ref	bool			value){return 0x31;}
		protected virtual int GetValUsrLevelCamCtrl(			int				index,
														ref	bool			value){return 0x31;}
		protected virtual int GetValUsrLevelErrorLog(			int				index,
														ref	bool			value){return 0x31;}
		protected virtual int GetValUsrLevelAccessLog(			int				index,
														ref	bool			value){return 0x31;}
		protected virtual int GetValUsrLevelEventLog(			int				index,
														ref	bool			value){return 0x31;}
		protected virtual int GetValUsrLevelNetworkLog(		int				index,
														ref	bool			value){return 0x31;}
	};
}
