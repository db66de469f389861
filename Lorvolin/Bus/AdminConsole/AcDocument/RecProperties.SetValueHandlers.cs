/*
 * Holds the get and set handlers for individual settings of RecProperties, each a protected
 * virtual method that returns an int status. The status is 0 after the handler has copied a value
 * between the caller and a member field, and 49 when it reads and writes nothing. Getters pass
 * their result back through a ref parameter, so after a 49 return the caller's variable still
 * holds whatever it held before the call. Setters narrow incoming ints to the byte or ushort width
 * of their backing field and store bools as 1 or 0, which is the form the bool getters read back
 * by comparing with 0x01. SetValSysDateTimeFormat is the one handler with extra work: it also
 * rebuilds the 24-entry label table kept in m_tblStrings under key 24. Because every handler is
 * virtual, a subclass can override any 49 handler to give that setting real storage.
 */
using System.Runtime.InteropServices;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    public partial class RecProperties
    {
        /// <summary>
        /// This getter and the six user-level getters after it return 49 without reading index or
        /// writing value, so the caller's bool comes back as it went in; only an override can give
        /// another result.
        /// </summary>
        protected virtual int GetValUsrLevelAlarmReset(int index, ref bool value)
        {
            return 49;
        }

        protected virtual int GetValUsrLevelErrorReset(int index, ref bool value)
        {
            return 49;
        }

        protected virtual int GetValUsrLevelAlarmSpnd(int index, ref bool value)
        {
            return 49;
        }

        protected virtual int GetValUsrLevelManualRec(int index, ref bool value)
        {
            return 49;
        }

        protected virtual int GetValUsrLevelPlay(int index, ref bool value)
        {
            return 49;
        }

        protected virtual int GetValUsrLevelSdRec(int index, ref bool value)
        {
            return 49;
        }

        protected virtual int GetValUsrLevelCopy(int index, ref bool value)
        {
            return 49;
        }

        /// <summary>
        /// The eight end and rest getters from here down return 49 and leave value untouched,
        /// including the plain GetValMntDiskEnd and GetValMntDiskRest that sit beside the Nomal,
        /// Event and Copy variants.
        /// </summary>
        protected virtual int GetValMntDiskEndNomal(ref int value)
        {
            return 49;
        }

        protected virtual int GetValMntDiskEndEvent(ref int value)
        {
            return 49;
        }

        protected virtual int GetValMntDiskEndCopy(ref int value)
        {
            return 49;
        }

        protected virtual int GetValMntDiskEnd(ref int value)
        {
            return 49;
        }

        protected virtual int GetValMntDiskRestNomal(ref int value)
        {
            return 49;
        }

        protected virtual int GetValMntDiskRestEvent(ref int value)
        {
            return 49;
        }

        protected virtual int GetValMntDiskRestCopy(ref int value)
        {
            return 49;
        }

        protected virtual int GetValMntDiskRest(ref int value)
        {
            return 49;
        }
        /// <summary>
        /// The only disk getter here that reports a value: it copies m_mainHourMeterWarn into value
        /// and returns 0, so a 0 status means value now holds the stored field.
        /// </summary>
        protected virtual int GetValMntDiskHourMeter(ref int value)
        {
            value = m_mainHourMeterWarn;
            return 0;
        }
        /// <summary>
        /// Safety mode and auto-delete have no backing field and return 49, like the end and rest
        /// getters above.
        /// </summary>
        protected virtual int GetValMntDiskSafetyMode(ref int value)
        {
            return 49;
        }
        protected virtual int GetValMntDiskDelAuto(ref int value)
        {
            return 49;
        }

        /// <summary>
        /// Reads m_confEncrypt as stored, with no mapping to other values, and returns 0.
        /// </summary>
        protected virtual int GetValConfEncrypt(ref int value)
        {
            value = m_confEncrypt;
            return 0;
        }
        /// <summary>
        /// Hands back the stored string reference itself, so a null field gives a null value
        /// together with a 0 status; a caller that needs text must check for null instead of
        /// relying on the status.
        /// </summary>
        protected virtual int GetValConfEncryptPass(ref string value)
        {
            value = m_confEncryptPass;
            return 0;
        }

        /// <summary>
        /// The four SRoot getters take an index but never read it, so any index, negative or out of
        /// range, returns 49 with value unchanged.
        /// </summary>
        protected virtual int GetValSRootFlag(int index, ref bool value)
        {
            return 49;
        }

        protected virtual int GetValSRootIPAdr(int index, ref string value)
        {
            return 49;
        }

        protected virtual int GetValSRootNetMask(int index, ref string value)
        {
            return 49;
        }

        protected virtual int GetValSRootGateway(int index, ref string value)
        {
            return 49;
        }

        /// <summary>
        /// The four Info getters copy their int field into value unchanged and return 0, with no
        /// comparison or conversion.
        /// </summary>
        protected virtual int GetValInfoWriteFlag(ref int value)
        {
            value = m_writeFlag;
            return 0;
        }

        protected virtual int GetValInfoNdrModel(ref int value)
        {
            value = m_ndrModel;
            return 0;
        }

        protected virtual int GetValInfoSetUpVer(ref int value)
        {
            value = m_setupVer;
            return 0;
        }

        protected virtual int GetValInfoSetUpVerSum(ref int value)
        {
            value = m_setupVerSum;
            return 0;
        }

        /// <summary>
        /// Aspect ratio has no backing field and returns 49.
        /// </summary>
        protected virtual int GetValSysBasAspectRatio(ref int value)
        {
            return 49;
        }
        /// <summary>
        /// Returns the DDNS mode field as is; the three enable getters that follow turn their
        /// stored numbers into bools instead.
        /// </summary>
        protected virtual int GetValNetDdnsMode(ref int value)
        {
            value = m_NetDdnsMode;
            return 0;
        }
        /// <summary>
        /// True only when the stored value is exactly 0x01: 1 gives true, while 0 or 2 both give
        /// false. The bool setters in this class that store anything write 1 or 0, which matches
        /// this test.
        /// </summary>
        protected virtual int GetValNetDdnsTr069Enable(ref bool value)
        {
            value = (m_NetDdnsTr069Enable == 0x01);
            return 0;
        }
        /// <summary>
        /// Same exact-0x01 test, applied to m_NetDdnsViewNetEnable.
        /// </summary>
        protected virtual int GetValNetDdnsViewNetEnable(ref bool value)
        {
            value = (m_NetDdnsViewNetEnable == 0x01);
            return 0;
        }
        /// <summary>
        /// Same exact-0x01 test, applied to m_NetDdnsUpdateEnable.
        /// </summary>
        protected virtual int GetValNetDdnsUpdateEnable(ref bool value)
        {
            value = (m_NetDdnsUpdateEnable == 0x01);
            return 0;
        }
        /// <summary>
        /// The interval, registration status and URL getters for TR-069 copy their fields unchanged
        /// and return 0; the string getters pass the field's reference through, null included.
        /// </summary>
        protected virtual int GetValNetDdnsTr069AccessInterval(ref int value)
        {
            value = m_NetDdnsTr069AccessInterval;
            return 0;
        }
        protected virtual int GetValNetDdnsTr069RegistStatus(ref int value)
        {
            value = m_NetDdnsTr069RegistStatus;
            return 0;
        }
        protected virtual int GetValNetDdnsTr069RecorderURL(ref string value)
        {
            value = m_NetDdnsTr069RecorderURL;
            return 0;
        }
        protected virtual int GetValNetDdnsTr069ServiceURL(ref string value)
        {
            value = m_NetDdnsTr069ServiceURL;
            return 0;
        }
        /// <summary>
        /// The ViewNet group matches the TR-069 group field for field: interval, registration
        /// status, recorder URL and service URL.
        /// </summary>
        protected virtual int GetValNetDdnsViewNetAccessInterval(ref int value)
        {
            value = m_NetDdnsViewNetAccessInterval;
            return 0;
        }
        protected virtual int GetValNetDdnsViewNetRegistStatus(ref int value)
        {
            value = m_NetDdnsViewNetRegistStatus;
            return 0;
        }
        protected virtual int GetValNetDdnsViewNetRecorderURL(ref string value)
        {
            value = m_NetDdnsViewNetRecorderURL;
            return 0;
        }
        protected virtual int GetValNetDdnsViewNetServiceURL(ref string value)
        {
            value = m_NetDdnsViewNetServiceURL;
            return 0;
        }
        /// <summary>
        /// The update group has interval, registration status and host name, but no URL pair.
        /// </summary>
        protected virtual int GetValNetDdnsUpdateAccessInterval(ref int value)
        {
            value = m_NetDdnsUpdateAccessInterval;
            return 0;
        }
        protected virtual int GetValNetDdnsUpdateRegistStatus(ref int value)
        {
            value = m_NetDdnsUpdateRegistStatus;
            return 0;
        }
        protected virtual int GetValNetDdnsUpdateHostName(ref string value)
        {
            value = m_NetDdnsUpdateHostName;
            return 0;
        }

        /// <summary>
        /// Setters from here on narrow int input with a plain cast; in the default unchecked
        /// context 300 becomes 44 (300 minus 256) and -1 becomes 255, with no range check and no
        /// error status.
        /// </summary>
        protected virtual int SetValCmnTelevisionEncodingType(int value)
        {
            m_CmnTelevisionEncodingType = (byte)value;
            return 0;
        }
        /// <summary>
        /// Stores true as 1 and false as 0 in m_sysRecStatus, the same encoding every storing bool
        /// setter in this class uses. The MarshalAs U1 attribute only shapes the parameter as a
        /// one-byte bool when the call crosses an interop boundary.
        /// </summary>
        protected virtual int SetValSysBasRecording([MarshalAs(UnmanagedType.U1)]bool value)
        {
            byte intValue = (value == true) ? (byte)1 : (byte)0;

            m_sysRecStatus = intValue;

            return 0;
        }
        /// <summary>
        /// Auto-lock and lock password return 49 and store nothing, so the new value is dropped
        /// even though the call returns normally.
        /// </summary>
        protected virtual int SetValSysBasAutoLock([MarshalAs(UnmanagedType.U1)]bool value)
        {
            return 49;
        }

        protected virtual int SetValSysBasLockPass(string value)
        {
            return 49;
        }

        /// <summary>
        /// Writes the language code to m_sysLangage as a byte, so values above 255 wrap as
        /// described for SetValCmnTelevisionEncodingType.
        /// </summary>
        protected virtual int SetValSysBasLanguage(int value)
        {
            m_sysLangage = (byte)value;
            return 0;
        }
        protected virtual int SetValSysBasGoToLastMode(int value)
        {
            m_sysGoToLastMode = (byte)value;
            return 0;
        }
        protected virtual int SetValSysBasErrorBuzzer(int value)
        {
            m_sysErrorBuzzer = (byte)value;
            return 0;
        }

        /// <summary>
        /// Error time has no field and returns 49, unlike its neighbours, the buzzer and blackout
        /// setters, which store a byte.
        /// </summary>
        protected virtual int SetValSysBasErrorTime(int value)
        {
            return 49;
        }
        protected virtual int SetValSysBasBlackOut(int value)
        {
            m_sysBlackOut = (byte)value;
            return 0;
        }

        /// <summary>
        /// Auto-copy and power control both ignore value and return 49.
        /// </summary>
        protected virtual int SetValSysBasAutoCopy([MarshalAs(UnmanagedType.U1)]bool value)
        {
            return 49;
        }

        protected virtual int SetValSysBasPowerCtrl([MarshalAs(UnmanagedType.U1)]bool value)
        {
            return 49;
        }
        /// <summary>
        /// Keeps the DateAndTime value as given, without checking any of its parts.
        /// </summary>
        protected virtual int SetValSysDateDateTime(DateAndTime value)
        {
            m_sysDateTime = value;
            return 0;
        }
        /// <summary>
        /// Date and time display formats go into separate byte fields; only the time format setter
        /// below also touches the label table.
        /// </summary>
        protected virtual int SetValSysDateDateFormat(int value)
        {
            m_sysDateDispFormat = (byte)value;
            return 0;
        }
        /// <summary>
        /// The format byte is stored first, so it changes even when m_tblStrings is null and the
        /// label rebuild is skipped.
        /// </summary>
        protected virtual int SetValSysDateTimeFormat(int value)
        {
            m_sysTimeDispFormat = (byte)value;
            // With no table there is nothing to refresh, and the method still returns 0.
            if (null != m_tblStrings)
            {
                // A new Hashtable is built on every call, so the Add calls with keys 0 to 23 below
                // can never meet a key that is already present.
                System.Collections.Hashtable t = new System.Collections.Hashtable();
                // Compares the int argument, not the stored byte: 12 takes this branch, but 268
                // stores byte 12 (268 minus 256) and still gets the digit labels.
                if (12 == value)
                {
                    // Key k gets the word with id 2281200 plus k from m_wordCtrl, so key 23 reads
                    // id 2281223; all 24 lookups run again on each call with 12.
                    t.Add(0, m_wordCtrl.GetWord(2281200));
                    t.Add(1, m_wordCtrl.GetWord(2281201));
                    t.Add(2, m_wordCtrl.GetWord(2281202));
                    t.Add(3, m_wordCtrl.GetWord(2281203));
                    t.Add(4, m_wordCtrl.GetWord(2281204));
                    t.Add(5, m_wordCtrl.GetWord(2281205));
                    t.Add(6, m_wordCtrl.GetWord(2281206));
                    t.Add(7, m_wordCtrl.GetWord(2281207));
                    t.Add(8, m_wordCtrl.GetWord(2281208));
                    t.Add(9, m_wordCtrl.GetWord(2281209));
                    t.Add(10, m_wordCtrl.GetWord(2281210));
                    t.Add(11, m_wordCtrl.GetWord(2281211));
                    t.Add(12, m_wordCtrl.GetWord(2281212));
                    t.Add(13, m_wordCtrl.GetWord(2281213));
                    t.Add(14, m_wordCtrl.GetWord(2281214));
                    t.Add(15, m_wordCtrl.GetWord(2281215));
                    t.Add(16, m_wordCtrl.GetWord(2281216));
                    t.Add(17, m_wordCtrl.GetWord(2281217));
                    t.Add(18, m_wordCtrl.GetWord(2281218));
                    t.Add(19, m_wordCtrl.GetWord(2281219));
                    t.Add(20, m_wordCtrl.GetWord(2281220));
                    t.Add(21, m_wordCtrl.GetWord(2281221));
                    t.Add(22, m_wordCtrl.GetWord(2281222));
                    t.Add(23, m_wordCtrl.GetWord(2281223));
                }
                else
                {
                    // Any other format value labels each key with its own decimal digits, so key 7
                    // maps to "7" and key 23 to "23".
                    t.Add(0, "0");
                    t.Add(1, "1");
                    t.Add(2, "2");
                    t.Add(3, "3");
                    t.Add(4, "4");
                    t.Add(5, "5");
                    t.Add(6, "6");
                    t.Add(7, "7");
                    t.Add(8, "8");
                    t.Add(9, "9");
                    t.Add(10, "10");
                    t.Add(11, "11");
                    t.Add(12, "12");
                    t.Add(13, "13");
                    t.Add(14, "14");
                    t.Add(15, "15");
                    t.Add(16, "16");
                    t.Add(17, "17");
                    t.Add(18, "18");
                    t.Add(19, "19");
                    t.Add(20, "20");
                    t.Add(21, "21");
                    t.Add(22, "22");
                    t.Add(23, "23");
                }
                // Replacing an existing entry keeps a single table under key 24 however often the
                // format changes, so readers of that key see the table from the latest call.
                if (true == m_tblStrings.ContainsKey(24))
                {
                    m_tblStrings[24] = t;
                }
                else
                {
                    m_tblStrings.Add(24, t);
                }
            }

            return 0;
        }
        /// <summary>
        /// Time zone, adjustment mode, master hour and summer-time switch each store a byte cast of
        /// value, with no check against a valid range.
        /// </summary>
        protected virtual int SetValSysDateTimeZone(int value)
        {
            m_sysNDRTimeZone = (byte)value;
            return 0;
        }

        protected virtual int SetValSysDateTimeAdjMode(int value)
        {
            m_sysAutoTimeAdjMode = (byte)value;
            return 0;
        }
        protected virtual int SetValSysDateMasterHour(int value)
        {
            m_sysTimeAdjMasterHour = (byte)value;
            return 0;
        }
        protected virtual int SetValSysDateSummerTimeSw(int value)
        {
            m_sysSummerTimeChgMode = (byte)value;
            return 0;
        }
        /// <summary>
        /// The ten In and Out date-part setters take an index that is never read and return 49 for
        /// any index or value.
        /// </summary>
        protected virtual int SetValSysDateInYear(int index, int value)
        {
            return 49;
        }

        protected virtual int SetValSysDateInMonth(int index, int value)
        {
            return 49;
        }

        protected virtual int SetValSysDateInDay(int index, int value)
        {
            return 49;
        }

        protected virtual int SetValSysDateInHour(int index, int value)
        {
            return 49;
        }

        protected virtual int SetValSysDateInMinute(int index, int value)
        {
            return 49;
        }

        protected virtual int SetValSysDateOutYear(int index, int value)
        {
            return 49;
        }

        protected virtual int SetValSysDateOutMonth(int index, int value)
        {
            return 49;
        }

        protected virtual int SetValSysDateOutDay(int index, int value)
        {
            return 49;
        }

        protected virtual int SetValSysDateOutHour(int index, int value)
        {
            return 49;
        }

        protected virtual int SetValSysDateOutMinute(int index, int value)
        {
            return 49;
        }

        /// <summary>
        /// Recording type, power manual recording and both embedded settings return 49 and keep no
        /// state.
        /// </summary>
        protected virtual int SetValRecBasRecType([MarshalAs(UnmanagedType.U1)]bool value)
        {
            return 49;
        }

        protected virtual int SetValRecBasPowerManRec([MarshalAs(UnmanagedType.U1)]bool value)
        {
            return 49;
        }

        protected virtual int SetValRecBasEmbeddedTitle(int value)
        {
            return 49;
        }

        protected virtual int SetValRecBasEmbeddedTimeDate(int value)
        {
            return 49;
        }
        /// <summary>
        /// The four audio setters and SetValAudioRcvIntForPC ignore value and return 49.
        /// </summary>
        protected virtual int SetValAudioAudio1(int value)
        {
            return 49;
        }
        protected virtual int SetValAudioAudio2(int value)
        {
            return 49;
        }
        protected virtual int SetValAudioAudio3(int value)
        {
            return 49;
        }
        protected virtual int SetValAudioAudio4(int value)
        {
            return 49;
        }
        protected virtual int SetValAudioRcvIntForPC(int value)
        {
            return 49;
        }

        /// <summary>
        /// Only the Eme recording time is stored, as a byte cast; resolution and the per-camera Eme
        /// setters below return 49.
        /// </summary>
        protected virtual int SetValEmeRecTime(int value)
        {
            m_emeRecTime = (byte)value;
            return 0;
        }
        protected virtual int SetValEmeRecResolution(int value)
        {
            return 49;
        }
        /// <summary>
        /// index is neither checked nor used, so every camera gets the same 49.
        /// </summary>
        protected virtual int SetValEmeCamRecRate(int index, int value)
        {
            return 49;
        }

        protected virtual int SetValEmeCamRecAudio(int index, [MarshalAs(UnmanagedType.U1)]bool value)
        {
            return 49;
        }

        protected virtual int SetValEmeCamRecSd(int index, int value)
        {
            return 49;
        }
        /// <summary>
        /// Alarm output time and buzzer are stored as byte casts; auto-reset and disarm time below
        /// return 49.
        /// </summary>
        protected virtual int SetValEveAlmOutTime(int value)
        {
            m_eveAlmOutTime = (byte)value;
            return 0;
        }
        protected virtual int SetValEveAlmBuzzer(int value)
        {
            m_eveAlmBuzz = (byte)value;
            return 0;
        }
        protected virtual int SetValEveAlarmAutoReset(int value)
        {
            return 49;
        }

        protected virtual int SetValEveAlarmDisarmTime(int value)
        {
            return 49;
        }
        /// <summary>
        /// The terminal setters, including the monitor action and recording-camera forms that take
        /// two numbers, return 49 without reading any argument.
        /// </summary>
        protected virtual int SetValEveTermTrmCh(int index, int value)
        {
            return 49;
        }

        protected virtual int SetValEveTermTrmPreset(int index, int value)
        {
            return 49;
        }

        protected virtual int SetValEveTermTrmPresetDisp(int index, string value)
        {
            return 49;
        }

        protected virtual int SetValEveTermTrmOutput(int index, int value)
        {
            return 49;
        }
        protected virtual int SetValEveTermTrmTerminalSetup(int index, int value)
        {
            return 49;
        }
        protected virtual int SetValEveTermTrmOperationMode(int value)
        {
            return 49;
        }
        protected virtual int SetValEveTermTrmMonitorAction(int camIndex, int monitorNo, int value)
        {
            return 49;
        }
        protected virtual int SetValEveTermTrmRecCam(int trmIndex, int camNo, int value)
        {
            return 49;
        }

        /// <summary>
        /// Site alarm mode is stored as 1 or 0, like the other storing bool setters.
        /// </summary>
        protected virtual int SetValEveSiteAlmMode([MarshalAs(UnmanagedType.U1)]bool value)
        {
            byte intValue = (value == true) ? (byte)1 : (byte)0;

            m_eveSiteAlmMode = intValue;

            return 0;
        }
        /// <summary>
        /// The port goes into a ushort, so it wraps at 65536 rather than 256: 70000 stores 4464 and
        /// -1 stores 65535.
        /// </summary>
        protected virtual int SetValEveSiteAlmPort(int value)
        {
            m_eveSiteAlmPort = (ushort)value;
            return 0;
        }

        /// <summary>
        /// The site camera, operation mode, monitor action and recording-camera setters return 49;
        /// siteIndex and the other indexes are ignored.
        /// </summary>
        protected virtual int SetValEveSiteCamCh(int siteIndex, int value)
        {
            return 49;
        }

        protected virtual int SetValEveSiteCamPreset(int index, int value)
        {
            return 49;
        }

        protected virtual int SetValEveSiteCamPresetDisp(int index, string value)
        {
            return 49;
        }

        protected virtual int SetValEveSiteCamOutput(int index, int value)
        {
            return 49;
        }
        protected virtual int SetValEveSiteOperationMode(int value)
        {
            return 49;
        }
        protected virtual int SetValEveSiteMonitorAction(int siteIndex, int monitorNo, int value)
        {
            return 49;
        }
        protected virtual int SetValEveSiteRecCam(int siteIndex, int camNo, int value)
        {
            return 49;
        }

        /// <summary>
        /// The four Cmd camera setters have the same shape as the site camera ones and also return
        /// 49.
        /// </summary>
        protected virtual int SetValEveCmdCamCh(int index, int value)
        {
            return 49;
        }

        protected virtual int SetValEveCmdCamPreset(int index, int value)
        {
            return 49;
        }

        protected virtual int SetValEveCmdCamPresetDisp(int index, string value)
        {
            return 49;
        }

        protected virtual int SetValEveCmdCamOutput(int index, int value)
        {
            return 49;
        }
        /// <summary>
        /// Each schedule time setter takes two indexes and returns 49 without reading either, so no
        /// schedule slot changes through these handlers.
        /// </summary>
        protected virtual int SetValSchTimeStartHour(int index, int index2, int value)
        {
            return 49;
        }

        protected virtual int SetValSchTimeStartMin(int index, int index2, int value)
        {
            return 49;
        }

        protected virtual int SetValSchTimeEndHour(int index, int index2, int value)
        {
            return 49;
        }

        protected virtual int SetValSchTimeEndMin(int index, int index2, int value)
        {
            return 49;
        }

        protected virtual int SetValSchTimeProgram(int index, int index2, int value)
        {
            return 49;
        }

        /// <summary>
        /// The bool schedule flags below share that 49 body; their MarshalAs attribute has no
        /// effect on a managed call.
        /// </summary>
        protected virtual int SetValSchTimeEvent(int index, int index2, [MarshalAs(UnmanagedType.U1)]bool value)
        {
            return 49;
        }

        protected virtual int SetValSchTimeAlarmMode(int index, int index2, [MarshalAs(UnmanagedType.U1)]bool value)
        {
            return 49;
        }

        protected virtual int SetValSchTimeFtpIntSend(int index, int index2, [MarshalAs(UnmanagedType.U1)]bool value)
        {
            return 49;
        }

        protected virtual int SetValSchTimeFtpAlmSend(int index, int index2, [MarshalAs(UnmanagedType.U1)]bool value)
        {
            return 49;
        }

        protected virtual int SetValSchTimeAlmPopup(int index, int index2, [MarshalAs(UnmanagedType.U1)]bool value)
        {
            return 49;
        }

        protected virtual int SetValSchTimePanpSend(int index, int index2, [MarshalAs(UnmanagedType.U1)]bool value)
        {
            return 49;
        }

        protected virtual int SetValSchTimeAlmMailSend(int index, int index2, [MarshalAs(UnmanagedType.U1)]bool value)
        {
            return 49;
        }
        protected virtual int SetValSchTimeErrMailSend(int index, int index2, [MarshalAs(UnmanagedType.U1)]bool value)
        {
            return 49;
        }

        /// <summary>
        /// Per-camera schedule rates, pre and post event times, audio and Sd settings also return
        /// 49 for any pair of indexes.
        /// </summary>
        protected virtual int SetValSchCamLiveRate(int index, int index2, int value)
        {
            return 49;
        }

        protected virtual int SetValSchCamLiveAudio(int index, int index2, [MarshalAs(UnmanagedType.U1)]bool value)
        {
            return 49;
        }

        protected virtual int SetValSchCamManualRate(int index, int index2, int value)
        {
            return 49;
        }

        protected virtual int SetValSchCamScheduleRate(int index, int index2, int value)
        {
            return 49;
        }

        protected virtual int SetValSchCamEvtPreRate(int index, int index2, int value)
        {
            return 49;
        }

        protected virtual int SetValSchCamEvtPreTime(int index, int index2, int value)
        {
            return 49;
        }

        protected virtual int SetValSchCamEvtPostRate(int index, int index2, int value)
        {
            return 49;
        }

        protected virtual int SetValSchCamEvtPostTime(int index, int index2, int value)
        {
            return 49;
        }

        protected virtual int SetValSchCamAudio(int index, int index2, [MarshalAs(UnmanagedType.U1)]bool value)
        {
            return 49;
        }

        protected virtual int SetValSchCamSd(int index, int index2, int value)
        {
            return 49;
        }
        /// <summary>
        /// The SchSpecial month, day and date setters return 49 whatever the index.
        /// </summary>
        protected virtual int SetValSchSpecialMonth(int index, int value)
        {
            return 49;
        }

        protected virtual int SetValSchSpecialDay(int index, int value)
        {
            return 49;
        }

        protected virtual int SetValSchSpecialDate(int index, int value)
        {
            return 49;
        }
        /// <summary>
        /// The camera interface and network camera setters, string ones included, return 49;
        /// address, user and password values are neither stored nor checked.
        /// </summary>
        protected virtual int SetValCamIfNo(int index, int value)
        {
            return 49;
        }

        protected virtual int SetValCamNetModelCompress(int index, int value)
        {
            return 49;
        }

        protected virtual int SetValCamNetAddress(int index, string value)
        {
            return 49;
        }

        protected virtual int SetValCamNetPort(int index, int value)
        {
            return 49;
        }

        protected virtual int SetValCamNetGroup(int index, int value)
        {
            return 49;
        }

        protected virtual int SetValCamNetTitle(int index, string value)
        {
            return 49;
        }

        protected virtual int SetValCamNetUser(int index, string value)
        {
            return 49;
        }

        protected virtual int SetValCamNetPassword(int index, string value)
        {
            return 49;
        }

        protected virtual int SetValCamNetTimeZome(int index, int value)
        {
            return 49;
        }

        protected virtual int SetValCamGroupTitle(int index, string value)
        {
            return 49;
        }
        /// <summary>
        /// Sequence mode is the only camera setting here with a field and stores a byte cast of
        /// value; the step setters below, for both the 1seq and 4seq forms, return 49.
        /// </summary>
        protected virtual int SetValCamSequenceMode(int value)
        {
            m_camNWSeqMode = (byte)value;
            return 0;
        }
        protected virtual int SetValCamStepScreen1seq(int index, int value)
        {
            return 49;
        }
        protected virtual int SetValCamStepPreset1seq(int index, int value)
        {
            return 49;
        }
        protected virtual int SetValCamStepPresetDis1seq(int index, string value)
        {
            return 49;
        }
        protected virtual int SetValCamStepInterval1seq(int index, int value)
        {
            return 49;
        }
        protected virtual int SetValCamStepScreen4seq(int index, int value)
        {
            return 49;
        }
        protected virtual int SetValCamStepInterval4seq(int index, int value)
        {
            return 49;
        }
        /// <summary>
        /// NTP on or off is stored as 1 or 0 in m_srvNtpMode.
        /// </summary>
        protected virtual int SetValSrvNtp([MarshalAs(UnmanagedType.U1)]bool value)
        {
            byte intValue = (value == true) ? (byte)1 : (byte)0;

            m_srvNtpMode = intValue;

            return 0;
        }
        /// <summary>
        /// The server address is stored as passed, null or empty included, with no format check;
        /// method, interval, hour and minute below return 49.
        /// </summary>
        protected virtual int SetValSrvNtpServerAddress(string value)
        {
            m_srvNtpAddress = value;
            return 0;
        }
        protected virtual int SetValSrvNtpMethod(int value)
        {
            return 49;
        }

        protected virtual int SetValSrvNtpReqInterval(int value)
        {
            return 49;
        }

        protected virtual int SetValSrvNtpReqHour(int value)
        {
            return 49;
        }

        protected virtual int SetValSrvNtpReqMinute(int value)
        {
            return 49;
        }

        /// <summary>
        /// FTP address, user name and password are kept as the given string references, with no
        /// validation.
        /// </summary>
        protected virtual int SetValSrvFtpServerAddress(string value)
        {
            m_srvFtpAddress = value;
            return 0;
        }

        protected virtual int SetValSrvFtpUserName(string value)
        {
            m_srvFtpUserName = value;
            return 0;
        }

        protected virtual int SetValSrvFtpPassword(string value)
        {
            m_srvFtpPassword = value;
            return 0;
        }

        /// <summary>
        /// Control mode, interval send file and interval unit are byte casts that wrap above 255.
        /// </summary>
        protected virtual int SetValSrvFtpCtrlMode(int value)
        {
            m_srvFtpCtrlMode = (byte)value;
            return 0;
        }

        protected virtual int SetValSrvFtpIntSrvDir(string value)
        {
            m_srvFtpIntDir = value;
            return 0;
        }

        protected virtual int SetValSrvFtpIntSendFile(int value)
        {
            m_srvFtpIntFileName = (byte)value;
            return 0;
        }

        /// <summary>
        /// The interval count is the one float setting and is stored without rounding or a range
        /// check, so 0.5 stays 0.5 and negative values are kept as well.
        /// </summary>
        protected virtual int SetValSrvFtpIntervalNum(float value)
        {
            m_srvFtpIntIntervalNum = value;
            return 0;
        }

        protected virtual int SetValSrvFtpIntervalUnit(int value)
        {
            m_srvFtpIntIntervalUnit = (byte)value;
            return 0;
        }

        /// <summary>
        /// The per-channel interval send flag ignores index and value and returns 49.
        /// </summary>
        protected virtual int SetValSrvFtpIntCamCh(int index, [MarshalAs(UnmanagedType.U1)]bool value)
        {
            return 49;
        }

        protected virtual int SetValSrvFtpAlmSrvDir(string value)
        {
            m_srvFtpAlmDir = value;
            return 0;
        }

        /// <summary>
        /// Pre and post alarm times are byte casts, so 256 stores 0.
        /// </summary>
        protected virtual int SetValSrvFtpAlmPreTime(int value)
        {
            m_srvFtpAlmPre = (byte)value;
            return 0;
        }

        protected virtual int SetValSrvFtpAlmPostTime(int value)
        {
            m_srvFtpAlmPost = (byte)value;
            return 0;
        }
        /// <summary>
        /// The alter flag and the mail picture flag below both store 1 or 0.
        /// </summary>
        protected virtual int SetValSrvFtpAlter([MarshalAs(UnmanagedType.U1)]bool value)
        {
            byte intValue = (value == true) ? (byte)1 : (byte)0;

            m_srvFtpAlter = intValue;

            return 0;
        }
        protected virtual int SetValSrvMailAttachedPic([MarshalAs(UnmanagedType.U1)]bool value)
        {
            byte intValue = (value == true) ? (byte)1 : (byte)0;

            m_srvMailPicAttach = intValue;

            return 0;
        }
        /// <summary>
        /// SMTP port, SMTP and POP server addresses and authentication method return 49, while the
        /// mail user name, password and from address below are stored, so only part of the mail
        /// settings can change through these handlers.
        /// </summary>
        protected virtual int SetValSrvMailSmtpPortNum(int value)
        {
            return 49;
        }
        protected virtual int SetValSrvMailSmtpSrvAdr(string value)
        {
            return 49;
        }
        protected virtual int SetValSrvMailPopSrvAdr(string value)
        {
            return 49;
        }
        protected virtual int SetValSrvMailAuthMethod(int value)
        {
            return 49;
        }

        protected virtual int SetValSrvMailAuthUserName(string value)
        {
            m_srvMailUserName = value;
            return 0;
        }

        protected virtual int SetValSrvMailAuthPassword(string value)
        {
            m_srvMailPassword = value;
            return 0;
        }

        /// <summary>
        /// Recipient address and the error and alarm mail flags ignore index and return 49, as does
        /// the POP-before-SMTP flag below.
        /// </summary>
        protected virtual int SetValSrvMailToAddress(int index, string value)
        {
            return 49;
        }

        protected virtual int SetValSrvMailErrMail(int index, [MarshalAs(UnmanagedType.U1)]bool value)
        {
            return 49;
        }

        protected virtual int SetValSrvMailAlmMail(int index, [MarshalAs(UnmanagedType.U1)]bool value)
        {
            return 49;
        }

        protected virtual int SetValSrvMailFromAddress(string value)
        {
            m_srvMailFromAddress = value;
            return 0;
        }

        protected virtual int SetValSrvMailPopBefSmtp([MarshalAs(UnmanagedType.U1)]bool value)
        {
            return 49;
        }
        /// <summary>
        /// Proxy use is stored as 1 or 0; the address and exception strings after it are kept as
        /// passed, and the port is a ushort cast.
        /// </summary>
        protected virtual int SetValSrvProxy([MarshalAs(UnmanagedType.U1)]bool value)
        {
            byte intValue = (value == true) ? (byte)1 : (byte)0;

            m_srvProxyFlag = intValue;

            return 0;
        }
        protected virtual int SetValSrvProxySrvAddress(string value)
        {
            m_srvProxyAddress = value;
            return 0;
        }
        protected virtual int SetValSrvProxyPort(int value)
        {
            m_srvProxyPort = (ushort)value;
            return 0;
        }
        protected virtual int SetValSrvProxyExceptAdr(string value)
        {
            m_srvProxyExceptAdr = value;
            return 0;
        }

        /// <summary>
        /// Link check is stored as 1 or 0 in m_netNwLinkCheck, and net control below is a byte
        /// cast.
        /// </summary>
        protected virtual int SetValNetNwLinkCheck([MarshalAs(UnmanagedType.U1)]bool value)
        {
            byte intValue = (value == true) ? (byte)1 : (byte)0;

            m_netNwLinkCheck = intValue;

            return 0;
        }
        protected virtual int SetValNetNetCtrl(int value)
        {
            m_netNetCtrl = (byte)value;
            return 0;
        }
        /// <summary>
        /// Port mode returns 49, while the HTTP and FTP ports that follow are stored as ushort
        /// casts that wrap at 65536.
        /// </summary>
        protected virtual int SetValNetPortMode(int value)
        {
            return 49;
        }
        protected virtual int SetValNetHttpProt(int value)
        {
            m_netHttpPort = (ushort)value;
            return 0;
        }
        protected virtual int SetValNetFtpProt(int value)
        {
            m_netFtpPort = (ushort)value;
            return 0;
        }

        /// <summary>
        /// None of the IPv4 DHCP, address, mask or gateway setters reads its argument, so any
        /// byte[], including null or one of the wrong length, returns 49.
        /// </summary>
        protected virtual int SetValNetIpv4CamDhcp([MarshalAs(UnmanagedType.U1)]bool value)
        {
            return 49;
        }

        protected virtual int SetValNetIpv4CamIpAdr(byte[] value)
        {
            return 49;
        }

        protected virtual int SetValNetIpv4CamMask(byte[] value)
        {
            return 49;
        }

        protected virtual int SetValNetIpv4CamGateway(byte[] value)
        {
            return 49;
        }

        protected virtual int SetValNetIpv4PcDhcp([MarshalAs(UnmanagedType.U1)]bool value)
        {
            return 49;
        }

        protected virtual int SetValNetIpv4PcIpAdr(byte[] value)
        {
            return 49;
        }

        protected virtual int SetValNetIpv4PcMask(byte[] value)
        {
            return 49;
        }

        protected virtual int SetValNetIpv4PcGateway(byte[] value)
        {
            return 49;
        }

        protected virtual int SetValNetIpv4NetDhcp([MarshalAs(UnmanagedType.U1)]bool value)
        {
            return 49;
        }

        protected virtual int SetValNetIpv4NetIpAdr(byte[] value)
        {
            return 49;
        }

        protected virtual int SetValNetIpv4NetMask(byte[] value)
        {
            return 49;
        }

        protected virtual int SetValNetIpv4NetGateway(byte[] value)
        {
            return 49;
        }

        protected virtual int SetValNetIpv4MntDhcp([MarshalAs(UnmanagedType.U1)]bool value)
        {
            return 49;
        }

        protected virtual int SetValNetIpv4MntIpAdr(byte[] value)
        {
            return 49;
        }

        protected virtual int SetValNetIpv4MntMask(byte[] value)
        {
            return 49;
        }

        protected virtual int SetValNetIpv4MntGateway(byte[] value)
        {
            return 49;
        }
        /// <summary>
        /// Both line speed setters store byte casts of value.
        /// </summary>
        protected virtual int SetValNetLineSpeed(int value)
        {
            m_netComSpeed = (byte)value;
            return 0;
        }

        protected virtual int SetValNetMntLineSpeed(int value)
        {
            m_netMntComSpeed = (byte)value;
            return 0;
        }

        /// <summary>
        /// DNS mode is a byte cast; the primary, secondary and domain strings after it are stored
        /// as given, with no address parsing.
        /// </summary>
        protected virtual int SetValNetDns(int value)
        {
            m_netDnsMode = (byte)value;
            return 0;
        }

        protected virtual int SetValNetDnsPrimary(string value)
        {
            m_netDnsPrimary = value;
            return 0;
        }

        protected virtual int SetValNetDnsSecondary(string value)
        {
            m_netDnsSecondary = value;
            return 0;
        }

        protected virtual int SetValNetDnsDomainName(string value)
        {
            m_netDnsDomainName = value;
            return 0;
        }
        /// <summary>
        /// Port forwarding and the per-camera port numbers return 49.
        /// </summary>
        protected virtual int SetValNetPortForwarding([MarshalAs(UnmanagedType.U1)]bool value)
        {
            return 49;
        }

        protected virtual int SetValNetPortNumCam(int index, int value)
        {
            return 49;
        }
        /// <summary>
        /// The IPv6 automatic, address, prefix and gateway setters return 49 whatever is passed,
        /// null arrays included.
        /// </summary>
        protected virtual int SetValNetIpv6CamAuto([MarshalAs(UnmanagedType.U1)]bool value)
        {
            return 49;
        }

        protected virtual int SetValNetIpv6CamIpAdr(byte[] value)
        {
            return 49;
        }

        protected virtual int SetValNetIpv6CamPrefix(int value)
        {
            return 49;
        }

        protected virtual int SetValNetIpv6CamGateway(byte[] value)
        {
            return 49;
        }

        protected virtual int SetValNetIpv6PcAuto([MarshalAs(UnmanagedType.U1)]bool value)
        {
            return 49;
        }
    }
}
