/*
 * Supplies the base behaviour for many virtual queries about settings: which values a setting may
 * take, its text property, a table length, or whether a table row is empty. Each option getter
 * either points its ref array at a list and returns 0, or returns ERR_DI_DATA_NO_EXISTENT and
 * leaves the argument as the caller passed it. A caller must therefore check which code came back
 * before reading the array. The eight protected int arrays are the shared state: many getters hand
 * out the same field reference rather than a copy, while others build a fresh array on each call.
 * Every text, length and emptiness query here answers "no data", so a derived class must override
 * any of them it wants to support.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// <para>プロパティ返却クラス</para>
    /// </summary> 
    public partial class RecProperties
    {
        /// <summary>
        /// プロパティ格納配列(ON/OFF用)
        /// </summary>
        protected int[] m_optOnOff;

        ///<summary>
	    ///<para>プロパティ格納配列(指定日以外の表示期間(時間帯)用[時])</para>
	    ///</summary>
        protected int[] m_optTimeZone;

        /// <summary>
        /// プロパティ格納配列(指定日以外の表示期間(日付)用[月])
        /// </summary>
        protected int[] m_optDateMonth;

        /// <summary>
        /// プロパティ格納配列(指定日以外の表示期間(日付)用[日])
        /// </summary>
        protected int[] m_optDateDay;

        /// <summary>
        /// プロパティ格納配列(時刻用[時(24時間)])
        /// </summary>
        protected int[] m_optTimeHour24;

        /// <summary>
        /// プロパティ格納配列(時刻用[分])
        /// </summary>
        protected int[] m_optTimeMin;

        /// <summary>
        /// プロパティ格納配列(ユーザレベル)
        /// </summary>
        protected int[] m_optLebel;

        /// <summary>
        /// プロパティ格納配列(カメラ部)
        /// </summary>
        protected int[] m_optCamPart;

        /// <summary>
        /// Hands out the m_optTimeHour24 reference itself, not a copy, so a caller that writes into
        /// the returned array changes the list that every later call of this getter sees. If the
        /// field is still null when this runs, null goes out with a result of 0.
        /// </summary>
        protected virtual int GetOptSchTimeEndHour(ref int[] propOptions) { propOptions = m_optTimeHour24; return 0; }
        /// <summary>
        /// The condition selects the list: exactly 24 yields a new two-element array holding 99 and
        /// 0, and any other value (23, 0 or a negative number alike) yields the shared m_optTimeMin
        /// reference. Both branches return 0, so the caller cannot tell the cases apart by the
        /// return code, only by the array contents.
        /// </summary>
        protected virtual int GetOptSchTimeEndMin(int condition, ref int[] propOptions) { if (24 == condition) { propOptions = new int[] { 99, 00 }; } else { propOptions = m_optTimeMin; } return 0; }
        /// <summary>
        /// Returns the no-data code without touching propOptions, so whatever array the caller
        /// passed in, null included, is still there afterwards. Code that reads the array without
        /// first checking the result would use stale contents.
        /// </summary>
        protected virtual int GetOptSchTimeProgram(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// Gives the same no-data answer as the program list above; event choices only exist if a
        /// derived class overrides this.
        /// </summary>
        protected virtual int GetOptSchTimeEvent(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptSchTimeAlarmMode(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// This getter and the four after it (FTP interval send, FTP alarm send, alarm popup, panp
        /// send and alarm mail send) hand out the same m_optOnOff reference. In this base form they
        /// offer an identical list, and a write into that array shows up in all of them.
        /// </summary>
        protected virtual int GetOptSchTimeFtpIntSend(ref int[] propOptions) { propOptions = m_optOnOff; return 0; }

        protected virtual int GetOptSchTimeFtpAlmSend(ref int[] propOptions) { propOptions = m_optOnOff; return 0; }

        protected virtual int GetOptSchTimeAlmPopup(ref int[] propOptions) { propOptions = m_optOnOff; return 0; }

        protected virtual int GetOptSchTimePanpSend(ref int[] propOptions) { propOptions = m_optOnOff; return 0; }

        protected virtual int GetOptSchTimeAlmMailSend(ref int[] propOptions) { propOptions = m_optOnOff; return 0; }

        /// <summary>
        /// Error-mail sending is handled unlike the alarm-mail switch just above: it reports no
        /// data instead of offering the on/off list.
        /// </summary>
        protected virtual int GetOptSchTimeErrMailSend(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// The camera schedule getters from here through GetOptSchCamSd accept one or two condition
        /// values but do not read them in this base form and report no data. Only an override can
        /// make the offered list depend on those arguments.
        /// </summary>
        protected virtual int GetOptSchCamCopyPg(int condition, ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptSchCamLiveRate(int condition, ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptSchCamLiveAudio(int condition, ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptSchCamManualRate(int condition, ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptSchCamScheduleRate(int condition, ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptSchCamEvtPreRate(int condition, ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// The pre-event time takes no condition, unlike the rate getters on either side of it; it
        /// also reports no data.
        /// </summary>
        protected virtual int GetOptSchCamEvtPreTime(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptSchCamEvtPostRate(int condition, ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptSchCamEvtPostTime(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptSchCamAudio(int condition, ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// This is the only schedule query with two condition values, and neither is read here.
        /// </summary>
        protected virtual int GetOptSchCamSd(int condition, int condition2, ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// Month and day lists come from separate fields, m_optDateMonth and m_optDateDay, both
        /// shared by reference, so a caller building a date needs both calls. The combined date
        /// getter below reports no data.
        /// </summary>
        protected virtual int GetOptSchSpecialMonth(ref int[] propOptions) { propOptions = m_optDateMonth; return 0; }

        protected virtual int GetOptSchSpecialDay(ref int[] propOptions) { propOptions = m_optDateDay; return 0; }

        protected virtual int GetOptSchSpecialDate(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// The camera interface, maker, model-compress, model, compression and group queries report
        /// no data. GetOptCamNetModel and GetOptCamNetCompress take condition values they do not
        /// read.
        /// </summary>
        protected virtual int GetOptCamIfNo(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptCamNetMaker(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptCamNetModelCompress(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptCamNetModel(int condition, int condition2, ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptCamNetCompress(int condition, ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptCamNetGroup(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// Returns the shared m_optTimeZone array by reference, the field described above as the
        /// hour list for display periods outside specified days.
        /// </summary>
        protected virtual int GetOptCamNetTimeZome(ref int[] propOptions) { propOptions = m_optTimeZone; return 0; }

        /// <summary>
        /// Builds a new two-value array {0, 1} on every call. Unlike the shared on/off list, the
        /// caller owns the result and may alter it without affecting other getters.
        /// </summary>
        protected virtual int GetOptCamSequenceMode(ref int[] propOptions) { propOptions = new int[] { 0, 1 }; return 0; }

        /// <summary>
        /// The screen and interval getters for both the 1seq and 4seq step sequences report no data
        /// here.
        /// </summary>
        protected virtual int GetOptCamStepScreen1seq(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptCamStepInterval1seq(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptCamStepScreen4seq(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptCamStepInterval4seq(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// The NTP on/off switch reuses m_optOnOff, while the NTP method, request interval, request
        /// hour and request minute getters below all report no data.
        /// </summary>
        protected virtual int GetOptSrvNtp(ref int[] propOptions) { propOptions = m_optOnOff; return 0; }

        protected virtual int GetOptSrvNtpMethod(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptSrvNtpReqInterval(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptSrvNtpReqHour(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptSrvNtpReqMinute(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// These three FTP getters (control mode, interval send file, interval unit) each return
        /// their own fresh {0, 1} array rather than m_optOnOff, so their lists do not follow
        /// changes made to the shared on/off field.
        /// </summary>
        protected virtual int GetOptSrvFtpCtrlMode(ref int[] propOptions) { propOptions = new int[] { 0, 1 }; return 0; }

        protected virtual int GetOptSrvFtpIntSendFile(ref int[] propOptions) { propOptions = new int[] { 0, 1 }; return 0; }

        protected virtual int GetOptSrvFtpIntervalUnit(ref int[] propOptions) { propOptions = new int[] { 0, 1 }; return 0; }

        /// <summary>
        /// This is the only option getter here that takes a float array. It reports no data,
        /// ignores condition and leaves the caller's array unchanged.
        /// </summary>
        protected virtual int GetOptSrvFtpIntervalNum(int condition, ref float[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// The per-channel interval-send switch uses the shared on/off field, unlike the fresh {0,
        /// 1} arrays just above.
        /// </summary>
        protected virtual int GetOptSrvFtpIntCamCh(ref int[] propOptions) { propOptions = m_optOnOff; return 0; }

        /// <summary>
        /// Offers eleven values, 0 through 10 inclusive, in a new array on each call. The post-time
        /// getter below returns an identical but separate array, so editing one result never
        /// changes the other.
        /// </summary>
        protected virtual int GetOptSrvFtpAlmPreTime(ref int[] propOptions) { propOptions = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 }; return 0; }

        protected virtual int GetOptSrvFtpAlmPostTime(ref int[] propOptions) { propOptions = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 }; return 0; }

        /// <summary>
        /// The alter switch and the mail attached-picture switch below both return the shared
        /// on/off reference.
        /// </summary>
        protected virtual int GetOptSrvFtpAlter(ref int[] propOptions) { propOptions = m_optOnOff; return 0; }

        protected virtual int GetOptSrvMailAttachedPic(ref int[] propOptions) { propOptions = m_optOnOff; return 0; }

        /// <summary>
        /// Mail authentication method, error mail, alarm mail and POP-before-SMTP all report no
        /// data, while the attached-picture switch above does offer a list.
        /// </summary>
        protected virtual int GetOptSrvMailAuthMethod(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptSrvMailErrMail(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptSrvMailAlmMail(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptSrvMailPopBefSmtp(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// The proxy and network link check switches both reuse m_optOnOff.
        /// </summary>
        protected virtual int GetOptSrvProxy(ref int[] propOptions) { propOptions = m_optOnOff; return 0; }

        protected virtual int GetOptNetNwLinkCheck(ref int[] propOptions) { propOptions = m_optOnOff; return 0; }

        /// <summary>
        /// Offers ten values, 0 through 9, built fresh on every call.
        /// </summary>
        protected virtual int GetOptNetNetCtrl(ref int[] propOptions) { propOptions = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 }; return 0; }

        /// <summary>
        /// Port mode, the four IPv4 DHCP choices (camera, PC, net, maintenance) and both line
        /// speeds report no data in this base form.
        /// </summary>
        protected virtual int GetOptNetPortMode(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptNetIpv4CamDhcp(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptNetIpv4PcDhcp(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptNetIpv4NetDhcp(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptNetIpv4MntDhcp(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptNetLineSpeed(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptNetMntLineSpeed(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// A condition of exactly 1 adds a third choice and yields {0, 1, 2}; any other value, such
        /// as 0 or 2, yields {0, 1}. Each branch allocates a new array and returns 0.
        /// </summary>
        protected virtual int GetOptNetDns(int condition, ref int[] propOptions) { if (1 == condition) { propOptions = new int[] { 0, 1, 2 }; } else { propOptions = new int[] { 0, 1 }; } return 0; }

        /// <summary>
        /// Port forwarding and the three IPv6 automatic-address choices report no data.
        /// </summary>
        protected virtual int GetOptNetPortForwarding(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptNetIpv6CamAuto(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptNetIpv6PcAuto(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptNetIpv6MntAuto(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// The DDNS on/off switch shares m_optOnOff with the TR-069, notification and update enable
        /// switches further down, so all of them offer the same list.
        /// </summary>
        protected virtual int GetOptNetDdns(ref int[] propOptions) { propOptions = m_optOnOff; return 0; }

        /// <summary>
        /// Offers five values, 0 through 4, in a new array on each call.
        /// </summary>
        protected virtual int GetOptNetDdnsInterrval(ref int[] propOptions) { propOptions = new int[] { 0, 1, 2, 3, 4 }; return 0; }

        /// <summary>
        /// Builds a 30-element array holding 1 to 30 in order, so the smallest retry count offered
        /// is 1, not 0.
        /// </summary>
        protected virtual int GetOptNetPanpRetryCnt(ref int[] propOptions)
        {
            // After the next line, propOptions and k refer to the same 30 elements, so writes
            // through propOptions fill the array created here.
            int i; int j; int[] k = new int[30];
            propOptions = k;
            // j runs one ahead of i and then becomes the next i. At i = 0, element 0 gets 1; at i
            // = 29, element 29 gets 30; then i = 30 ends the loop because the length is 30.
            // Changing the size of k changes the top of the list with no other edit.
            for (i = 0; i < propOptions.Length; i = j) { j = i + 1; propOptions[i] = j; }
            // There is no branch that reports no data, so this getter returns 0 on every call.
            return 0;
        }

        ///<summary>
	    ///<para>プロパティ格納配列(本体映像出力)</para>
	    ///</summary>
        protected virtual int GetOptNetTrnsLiveVideoResolution(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// The live-video rate and quality getters, like the resolution getter documented just
        /// above, report no data here.
        /// </summary>
        protected virtual int GetOptNetTrnsLiveVideoRateRecResolution(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptNetTrnsLiveVideoQualityRecResolution(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptNetTrnsLiveVideoRateQVGA(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// The user and host authentication switches both use the shared on/off field.
        /// </summary>
        protected virtual int GetOptUsrBaseAuthUser(ref int[] propOptions) { propOptions = m_optOnOff; return 0; }

        protected virtual int GetOptUsrBaseAuthHost(ref int[] propOptions) { propOptions = m_optOnOff; return 0; }

        /// <summary>
        /// Administrator level, priority and camera part each return a fresh single-element array
        /// holding 0, so exactly one choice is offered. Ordinary users and hosts instead get the
        /// shared m_optLebel and m_optCamPart lists.
        /// </summary>
        protected virtual int GetOptUsrAdminLevel(ref int[] propOptions) { propOptions = new int[] { 0 }; return 0; }

        protected virtual int GetOptUsrAdminPriority(ref int[] propOptions) { propOptions = new int[] { 0 }; return 0; }

        /// <summary>
        /// Administrator start monitor reports no data, while the camera display and control
        /// switches below offer on/off.
        /// </summary>
        protected virtual int GetOptUsrAdminStartMoni(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptUsrAdminCamPart(ref int[] propOptions) { propOptions = new int[] { 0 }; return 0; }

        protected virtual int GetOptUsrAdminCamDisp(ref int[] propOptions) { propOptions = m_optOnOff; return 0; }

        protected virtual int GetOptUsrAdminCamCtrl(ref int[] propOptions) { propOptions = m_optOnOff; return 0; }

        /// <summary>
        /// Password change and registration flag for users use the shared on/off reference.
        /// </summary>
        protected virtual int GetOptUsrUserChgPass(ref int[] propOptions) { propOptions = m_optOnOff; return 0; }

        protected virtual int GetOptUsrUserRegFlg(ref int[] propOptions) { propOptions = m_optOnOff; return 0; }

        /// <summary>
        /// Shares m_optLebel with the host level getter below, so both lists stay identical unless
        /// one of them is overridden.
        /// </summary>
        protected virtual int GetOptUsrUserLevel(ref int[] propOptions) { propOptions = m_optLebel; return 0; }

        /// <summary>
        /// User priority and user start monitor report no data, unlike administrator priority
        /// above, which offers the single value 0.
        /// </summary>
        protected virtual int GetOptUsrUserPriority(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptUsrUserStartMoni(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// Shares m_optCamPart with the host camera-part getter; writing into the result changes
        /// both lists.
        /// </summary>
        protected virtual int GetOptUsrUserCamPart(ref int[] propOptions) { propOptions = m_optCamPart; return 0; }

        protected virtual int GetOptUsrUserCamDisp(ref int[] propOptions) { propOptions = m_optOnOff; return 0; }

        protected virtual int GetOptUsrUserCamCtrl(ref int[] propOptions) { propOptions = m_optOnOff; return 0; }

        /// <summary>
        /// The host getters mirror the user ones. The registration flag, display and control use
        /// on/off; level and camera part use the shared level and camera-part fields; priority and
        /// start monitor report no data.
        /// </summary>
        protected virtual int GetOptUsrHostRegFlg(ref int[] propOptions) { propOptions = m_optOnOff; return 0; }

        protected virtual int GetOptUsrHostLevel(ref int[] propOptions) { propOptions = m_optLebel; return 0; }

        protected virtual int GetOptUsrHostPriority(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptUsrHostStartMoni(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptUsrHostCamPart(ref int[] propOptions) { propOptions = m_optCamPart; return 0; }

        protected virtual int GetOptUsrHostCamDisp(ref int[] propOptions) { propOptions = m_optOnOff; return 0; }

        protected virtual int GetOptUsrHostCamCtrl(ref int[] propOptions) { propOptions = m_optOnOff; return 0; }

        /// <summary>
        /// Every per-function level getter from here to GetOptUsrLevelCopy reports no data and
        /// leaves propOptions unchanged in this base form.
        /// </summary>
        protected virtual int GetOptUsrLevelSetup(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptUsrLevelSetupSimple(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptUsrLevelSetupCam(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptUsrLevelSetupComm(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptUsrLevelSetupServer(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptUsrLevelSetupNet(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptUsrLevelSetupUser(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptUsrLevelSetupMaint(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptUsrLevelCamCtrl(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptUsrLevelErrorLog(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptUsrLevelAccessLog(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptUsrLevelEventLog(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptUsrLevelNetworkLog(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptUsrLevelAlarmReset(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptUsrLevelErrorReset(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptUsrLevelAlarmSpnd(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptUsrLevelManualRec(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptUsrLevelPlay(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptUsrLevelSdRec(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptUsrLevelCopy(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// The disk-end getters for normal, event and copy recording, together with the combined
        /// GetOptMntDiskEnd below, all report no data.
        /// </summary>
        protected virtual int GetOptMntDiskEndNomal(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptMntDiskEndEvent(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptMntDiskEndCopy(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }


        ///<summary>
        /// <para>プロパティ格納配列(SD録画残容量警告アラームのENABLE/DISABLE)</para>
        /// <para>返値:ERR_DI_DATA_NO_EXISTENT:指定データなし</para>
        ///</summary>
        protected virtual int GetOptMntDiskEnd(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// The remaining-capacity getters follow the same pattern as the disk-end ones: separate
        /// normal, event and copy queries plus a combined one, all reporting no data.
        /// </summary>
        protected virtual int GetOptMntDiskRestNomal(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptMntDiskRestEvent(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptMntDiskRestCopy(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptMntDiskRest(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// Offers three values, 0 through 2, as a new array on each call; this is the one disk
        /// maintenance list that this base form supplies.
        /// </summary>
        protected virtual int GetOptMntDiskHourMeter(ref int[] propOptions) { propOptions = new int[] { 0, 1, 2 }; return 0; }

        /// <summary>
        /// Auto deletion and the aspect-ratio getter below report no data.
        /// </summary>
        protected virtual int GetOptMntDiskDelAuto(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetOptSysBasAspectRatio(ref int[] propOptions) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        ///<summary>
	    ///<para>プロパティ格納配列(動的DNSからドメイン取得のモード)</para>
	    ///<para>返値:0(= ERR_SUCCESS):処理成功</para>
	    ///<para>	   ERR_DI_DATA_NO_EXISTENT:指定データなし</para>
	    ///</summary>
        protected virtual int GetOptNetDdnsMode(ref int[] propOptions) { propOptions = new int[] { 0, 2, 3, 4 }; return 0; }

        ///<summary>
	    ///<para>プロパティ格納配列(綬ioT(TR-069)送信先接続のenable/disable)</para>
	    ///<para>返値:0(= ERR_SUCCESS):処理成功</para>
	    ///<para>	   ERR_DI_DATA_NO_EXISTENT:指定データなし</para>
	    ///</summary>
        protected virtual int GetOptNetDdnsTr069Enable(ref int[] propOptions) { propOptions = m_optOnOff; return 0; }

        ///<summary>
	    ///<para>プロパティ格納配列(動的DNSから取得した公開IPの通知先接続のenable/disable)</para>
	    ///<para>返値:0(= ERR_SUCCESS):処理成功</para>
	    ///<para>	   ERR_DI_DATA_NO_EXISTENT:指定データなし</para>
	    ///</summary>
        protected virtual int GetOptNetDdnsViewNetEnable(ref int[] propOptions) { propOptions = m_optOnOff; return 0; }

        ///<summary>
	    ///<para>プロパティ格納配列(IP更新サーバに公開IPを通知するenable/disable)</para>
	    ///<para>返値:0(= ERR_SUCCESS):処理成功</para>
	    ///<para>	   ERR_DI_DATA_NO_EXISTENT:指定データなし</para>
	    ///</summary>
        protected virtual int GetOptNetDdnsUpdateEnable(ref int[] propOptions) { propOptions = m_optOnOff; return 0; }

        ///<summary>
	    ///<para>プロパティ格納配列(ＴＲ−０６９　動的ＤＮＳからドメイン取得間隔)</para>
	    ///<para>返値:0(= ERR_SUCCESS):処理成功</para>
	    ///<para>	   ERR_DI_DATA_NO_EXISTENT:指定データなし</para>
	    ///</summary>
        protected virtual int GetOptNetDdnsTr069AccessInterval(ref int[] propOptions) { propOptions = new int[] { 10, 30, 60, 360, 1440 }; return 0; }

        ///<summary>
	    ///<para>プロパティ格納配列(通知サーバ　動的ＤＮＳからドメイン取得間隔)</para>
	    ///<para>返値:0(= ERR_SUCCESS):処理成功</para>
	    ///<para>	   ERR_DI_DATA_NO_EXISTENT:指定データなし</para>
	    ///</summary>
        protected virtual int GetOptNetDdnsViewNetAccessInterval(ref int[] propOptions) { propOptions = new int[] { 10, 30, 60, 360, 1440 }; return 0; }

        ///<summary>
	    ///<para>プロパティ格納配列(ＩＰ更新サーバ　動的ＤＮＳからドメイン取得間隔)</para>
	    ///<para>返値:0(= ERR_SUCCESS):処理成功</para>
	    ///<para>	   ERR_DI_DATA_NO_EXISTENT:指定データなし</para>
	    ///</summary>
        protected virtual int GetOptNetDdnsUpdateAccessInterval(ref int[] propOptions) { propOptions = new int[] { 10, 30, 60, 360, 1440 }; return 0; }

        /// <summary>
        /// The text-property queries from here down take a TextProperty by ref and all report no
        /// data, so properties keeps whatever the caller supplied. Only an override can give any
        /// text field its properties from this class.
        /// </summary>
        protected virtual int GetTxtPropSysBasLockPass(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropEveTermTrmPreset(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropEveTermTrmPresetDisp(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropEveSiteAlmPort(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropEveSiteCamPreset(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropEveSiteCamPresetDisp(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropEveCmdCamPreset(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropEveCmdCamPresetDisp(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// The camera network address, port, title, user and password queries report no data, as do
        /// the group title and step preset queries after them.
        /// </summary>
        protected virtual int GetTxtPropCamNetAddress(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropCamNetPort(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropCamNetTitle(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropCamNetUser(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropCamNetPassword(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropCamGroupTitle(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropCamStepPreset1seq(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropCamStepPresetDis1seq(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// The address, user, password and directory text properties for the NTP, FTP, mail and
        /// proxy servers likewise report no data and leave properties untouched.
        /// </summary>
        protected virtual int GetTxtPropSrvNtpServerAddress(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropSrvFtpServerAddress(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropSrvFtpUserName(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropSrvFtpPassword(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropSrvFtpIntSrvDir(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropSrvFtpIntervalNum(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropSrvFtpAlmSrvDir(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropSrvMailSmtpPortNum(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropSrvMailSmtpSrvAdr(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropSrvMailPopSrvAdr(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropSrvMailAuthUserName(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropSrvMailAuthPassword(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropSrvMailToAddress(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropSrvMailFromAddress(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropSrvProxySrvAddress(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropSrvProxyPort(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropSrvProxyExceptAdr(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// The HTTP and FTP port queries and every IPv4 address, mask and gateway query for camera,
        /// PC, net and maintenance report no data.
        /// </summary>
        protected virtual int GetTxtPropNetHttpProt(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropNetFtpProt(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropNetIpv4CamIpAdr(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropNetIpv4CamMask(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropNetIpv4CamGateway(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropNetIpv4PcIpAdr(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropNetIpv4PcMask(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropNetIpv4PcGateway(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropNetIpv4NetIpAdr(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropNetIpv4NetMask(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropNetIpv4NetGateway(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropNetIpv4MntIpAdr(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropNetIpv4MntMask(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropNetIpv4MntGateway(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// The primary DNS, secondary DNS and domain name queries report no data.
        /// </summary>
        protected virtual int GetTxtPropNetDnsPrimary(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropNetDnsSecondary(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropNetDnsDomainName(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropNetPortNumCam(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// The IPv6 address, prefix and gateway queries for camera, PC and maintenance report no
        /// data.
        /// </summary>
        protected virtual int GetTxtPropNetIpv6CamIpAdr(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropNetIpv6CamPrefix(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropNetIpv6CamGateway(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropNetIpv6PcIpAdr(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropNetIpv6PcPrefix(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropNetIpv6PcGateway(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropNetIpv6MntIpAdr(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropNetIpv6MntPrefix(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropNetIpv6MntGateway(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// The DDNS, SNMP and panp text queries report no data.
        /// </summary>
        protected virtual int GetTxtPropNetDdnsUserName(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropNetDdnsPassword(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropNetDdnsHostName(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropNetSnmpCommunity(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropNetSnmpContact(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropNetSnmpSystemName(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropNetSnmpLocation(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropNetPanpPort(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropNetPanpAddress(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// The administrator, user and host name, password and address queries report no data.
        /// </summary>
        protected virtual int GetTxtPropUsrAdminName(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropUsrAdminPassword(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropUsrUserName(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropUsrUserPassword(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropUsrHostIpAdr(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// The first-octet and fourth-octet variants report no data, like the whole-address query
        /// above.
        /// </summary>
        protected virtual int GetTxtPropUsrHostIpAdr1Oct(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetTxtPropUsrHostIpAdr4Oct(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        ///<summary>
	    ///<para>プロパティ格納配列(ＩＰ更新サーバ　ホスト名)</para>
	    ///<para>返値:0(= ERR_SUCCESS):処理成功</para>
	    ///<para>	   ERR_DI_DATA_NO_EXISTENT:指定データなし</para>
	    ///</summary>
        protected virtual int GetTxtPropNetDdnsUpdateHostName(ref TextProperty properties) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// 長さ取得関数(システム系・指定日以外の表示時間帯テーブル)
        /// </summary>
        /// <param name="value">データ長の格納先</param>
        /// <returns>
        /// <para>ERR_SUCCESS..................正常終了</para>
        /// <para>ERR_DI_DATA_NO_EXISTENT......指定データなし</para>
        /// </returns>
        protected virtual int GetLenSysDateSummerTimeTbl(ref int value) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        ///<summary>
	    ///<para>長さ取得関数(指定日以外の表示期間（日付）のプロパティ配列サイズ設定)</para>
	    ///<para>返値:0(= ERR_SUCCESS):処理成功</para>
	    ///<para>	   ERR_DI_DATA_NO_EXISTENT:指定データなし</para>
	    ///</summary>
        protected virtual int GetLenSysDateSummerTimeTblDisp(ref int value) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// The length queries take a ref int for the size and report no data without writing it. A
        /// caller that set value to 0 beforehand still sees 0 afterwards, so loop bounds should
        /// only come from value after a successful result.
        /// </summary>
        protected virtual int GetLenEmeCamRecTbl(ref int value) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetLenEveTermTrmTbl(ref int value) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetLenEveTermTrmMonitorAction(ref int value) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetLenEveSiteCamTbl(ref int value) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetLenEveCmdCamTbl(ref int value) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// Each table and its Disp variant, such as the schedule date and period tables, report no
        /// data alike.
        /// </summary>
        protected virtual int GetLenSchTimeDateTbl(ref int value) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetLenSchTimeDateTblDisp(ref int value) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetLenSchTimePeriodTbl(ref int value) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetLenSchTimePeriodTblDisp(ref int value) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetLenSchProgramTbl(ref int value) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetLenSchProgramTblDisp(ref int value) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetLenSchCamTbl(ref int value) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetLenSchSpecialTbl(ref int value) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// The camera network, group and step-sequence table lengths report no data.
        /// </summary>
        protected virtual int GetLenCamNetworkTbl(ref int value) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetLenCamGroupTbl(ref int value) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetLenCamGroupTblDisp(ref int value) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetLenCamStep1seqTbl(ref int value) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetLenCamStep4seqTbl(ref int value) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetLenSrvFtpIntCamTbl(ref int value) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetLenSrvMailToAdrTbl(ref int value) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetLenNetPortFwCamTbl(ref int value) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetLenNetPanpAddressTbl(ref int value) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// The administrator, user and host table lengths, and their camera tables, report no data.
        /// </summary>
        protected virtual int GetLenUsrAdminTbl(ref int value) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetLenUsrAdminCamTbl(ref int value) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetLenUsrUserTbl(ref int value) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetLenUsrUserCamTbl(ref int value) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetLenUsrHostTbl(ref int value) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetLenUsrHostCamTbl(ref int value) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int GetLenUsrLevelTbl(ref int value) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// The last length query also reports no data and leaves value as passed.
        /// </summary>
        protected virtual int GetLenSRootTbl(ref int value) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// 空き項目判定関数(システム系・指定日以外の表示時間帯テーブル)
        /// </summary>
        /// <param name="index">テーブルインデックス</param>
        /// <param name="empty">空き項目判定結果の格納先</param>
        /// <returns>
        /// <para>ERR_SUCCESS..................正常終了</para>
        /// <para>ERR_DI_DATA_NO_EXISTENT......指定データなし</para>
        /// <para>ERR_COM_SYSTEM.................不正な関数呼出し</para>
        /// </returns>
        protected virtual int IsEmptySysDateSummerTimeTblDisp(int index, ref bool empty) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// Each emptiness check takes a table index and reports no data without reading the index
        /// or writing empty, so the caller's earlier value of empty survives the call.
        /// </summary>
        protected virtual int IsEmptyEmeCamRecTbl(int index, ref bool empty) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int IsEmptyEveTermTrmTbl(int index, ref bool empty) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int IsEmptyEveSiteCamTbl(int index, ref bool empty) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int IsEmptyEveCmdCamTbl(int index, ref bool empty) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// This query and the schedule camera check below take two indexes; neither index is read
        /// here.
        /// </summary>
        protected virtual int IsEmptySchTimePeriodTblDisp(int index, int index2, ref bool empty) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int IsEmptySchCamTbl(int index, int index2, ref bool empty) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int IsEmptySchSpecialTbl(int index, ref bool empty) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int IsEmptyCamNetworkTbl(int index, ref bool empty) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int IsEmptyCamStep1seqTbl(int index, ref bool empty) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        protected virtual int IsEmptyCamStep4seqTbl(int index, ref bool empty) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }

        /// <summary>
        /// The mail destination table check also reports no data and leaves empty unchanged.
        /// </summary>
        protected virtual int IsEmptySrvMailToAdrTbl(int index, ref bool empty) { return (int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT; }
    }
}
