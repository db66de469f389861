/*
 * Fills a Hashtable that maps integer RIDs to wrapper objects, each built around one ChkVal method
 * of this class. CreateCheckValueTable first replaces m_fChkValue with an empty table. It then
 * registers one entry per supported RID, grouped by settings area. For each entry it picks a
 * wrapper class such as ChkValInt, ChkValBool, ChkValString, a date, time, array or address
 * variant, or a _Cond, _dCond or _Idx form. The constructor of that class fixes the delegate
 * signature the paired method must have. Lookups find nothing until this method has run, and RIDs
 * it never registers stay absent.
 */
using System.Collections;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// プロパティデータの基底クラス
    /// </summary>
    public partial class RecProperties
    {
        /// <summary>
        /// チェック関数テーブルの生成
        /// </summary>
        protected virtual void CreateCheckValueTable()
        {
            // Assigning a new Hashtable drops any earlier table, so a second call rebuilds from
            // scratch instead of failing on keys already present. Keys are boxed ints, and a
            // lookup must pass an int, because a boxed long with the same number is not equal to
            // it. Hashtable enumeration does not follow insertion order, so the grouping below
            // only helps reading. Anything that needs RID order must sort the keys itself.
            m_fChkValue = new Hashtable();

            // commonTitle : 共通 ( RID 1     ～ 39  )
            // systemBasic : 動作 ( RID 41    ～ 49  )
            // emegencyRec : 非常 ( RID 50    ～ 56  )
            // alarmEvent  : 警報 ( RID 57    ～ 76  )
            // comingEvent : 入力 ( RID 99    ～ 104 )
            // timeSchdule : 時間 ( RID 105   ～ 126 )
            // cameraRec   : 録画 ( RID 128   ～ 183 )
            // specialRec  : 特殊 ( RID 184   ～ 185 )
            // cameraConn  : 接続 ( RID 186   ～ 200 )
            // screenDisp  : 画面 ( RID 201   ～ 240 )
            // netWorkLink : 通信 ( RID 247   ～ 304 )
            // basicSecu   : 認証 ( RID 327   ～ 333 )
            // adminual    : 管理 ( RID 334   ～ 343 )
            // genaeralUser: 一般 ( RID 344   ～ 355 )
            // hostUser    : IP   ( RID 356   ～ 368 )
            // levelPerssion:権限 ( RID 369   ～ 389 )
            // diskManage  : 定期 ( RID 390   ～ 404 )


            //--------------------------------------------------
            // RID:1-39 共通 (Common title)
            //--------------------------------------------------
            m_fChkValue.Add(1, new ChkValInt(ChkValCmnTelevisionEncodingType));
            
            //--------------------------------------------------
            // RID:9-38 動作(System operation)
            //--------------------------------------------------
            //--------------------------------------------------
            //-- 基本
            //--------------------------------------------------
            m_fChkValue.Add(9, new ChkValBool(ChkValSysBasRecording));
            // Key 1 is the only entry before this block, and keys 2 to 8 have none. Hashtable.Add
            // throws ArgumentException on a duplicate key, so reusing any RID here stops the build
            // at that call. The table is then left holding only the entries added before it.
            m_fChkValue.Add(10, new ChkValBool(ChkValSysBasAutoLock));
            // A method group passed to a constructor compiles only when it matches the delegate
            // type that constructor takes. Moving an RID to another wrapper class therefore means
            // changing its paired method's signature too.
            m_fChkValue.Add(11, new ChkValString(ChkValSysBasLockPass));
            m_fChkValue.Add(12, new ChkValInt(ChkValSysBasLanguage));
            m_fChkValue.Add(13, new ChkValInt(ChkValSysBasGoToLastMode));
            m_fChkValue.Add(14, new ChkValInt(ChkValSysBasErrorBuzzer));
            m_fChkValue.Add(15, new ChkValInt(ChkValSysBasErrorTime));
            m_fChkValue.Add(16, new ChkValInt(ChkValSysBasBlackOut));
            m_fChkValue.Add(17, new ChkValBool(ChkValSysBasAutoCopy));
            m_fChkValue.Add(18, new ChkValBool(ChkValSysBasPowerCtrl));

            //--------------------------------------------------
            //-- 日時
            //--------------------------------------------------
            m_fChkValue.Add(19, new ChkValDateTime(ChkValSysDateDateTime));
            // The date group covers keys 19 to 38 without gaps. Key 19 takes the whole value
            // through ChkValDateTime, while each component from 20 on is registered as its own
            // ChkValInt RID.
            m_fChkValue.Add(20, new ChkValInt(ChkValSysDateDateFormat));
            m_fChkValue.Add(21, new ChkValInt(ChkValSysDateTimeFormat));
            m_fChkValue.Add(22, new ChkValInt(ChkValSysDateTimeZone));
            m_fChkValue.Add(23, new ChkValInt(ChkValSysDateTimeAdjMode));
            m_fChkValue.Add(24, new ChkValInt(ChkValSysDateMasterHour));
            m_fChkValue.Add(25, new ChkValInt(ChkValSysDateSummerTimeSw));
            // Keys 26 to 30 and 31 to 35 form two parallel In and Out sets of year, month, day,
            // hour and minute. Each set has five ChkValInt entries in the same order.
            m_fChkValue.Add(26, new ChkValInt(ChkValSysDateInYear));
            m_fChkValue.Add(27, new ChkValInt(ChkValSysDateInMonth));
            m_fChkValue.Add(28, new ChkValInt(ChkValSysDateInDay));
            m_fChkValue.Add(29, new ChkValInt(ChkValSysDateInHour));
            m_fChkValue.Add(30, new ChkValInt(ChkValSysDateInMinute));
            m_fChkValue.Add(31, new ChkValInt(ChkValSysDateOutYear));
            m_fChkValue.Add(32, new ChkValInt(ChkValSysDateOutMonth));
            m_fChkValue.Add(33, new ChkValInt(ChkValSysDateOutDay));
            m_fChkValue.Add(34, new ChkValInt(ChkValSysDateOutHour));
            m_fChkValue.Add(35, new ChkValInt(ChkValSysDateOutMinute));
            // Keys 36 and 37 register the In and Out dates again as whole values with
            // ChkValDateTime, alongside their per-field entries above.
            m_fChkValue.Add(36, new ChkValDateTime(ChkValSysDateInDate));
            m_fChkValue.Add(37, new ChkValDateTime(ChkValSysDateOutDate));
            // Key 38 is the only ChkValSummerTime entry in the table, so its method must fit that
            // wrapper's delegate.
            m_fChkValue.Add(38, new ChkValSummerTime(ChkValSysDateInOutDate));
                        
            //--------------------------------------------------
            // RID:41-49 動作(Recording basic)
            //--------------------------------------------------
            m_fChkValue.Add(41, new ChkValBool(ChkValRecBasRecType));
            // Only keys 41 and 42 are registered in this block. RIDs 39, 40 and 43 to 49 have no
            // entry, so the Hashtable indexer yields null for them.
            m_fChkValue.Add(42, new ChkValBool(ChkValRecBasPowerManRec));
            
            //--------------------------------------------------
            // RID:50-56 非常(Emergency title)
            //--------------------------------------------------
            //--------------------------------------------------
            //-- 基本
            //--------------------------------------------------
            m_fChkValue.Add(50, new ChkValInt(ChkValEmeRecTime));
            
            //--------------------------------------------------
            //-- カメラ
            //--------------------------------------------------
            m_fChkValue.Add(52, new ChkValInt_Cond(ChkValEmeCamRecRate));
            // Key 51 is absent. Key 52 uses ChkValInt_Cond, and 53 and 54 are the only
            // ChkValEmeRec_Idx entries. The recording block below uses ChkValSchRec_Idx for its
            // audio and SD entries instead.
            m_fChkValue.Add(53, new ChkValEmeRec_Idx(ChkValEmeCamRecAudio));
            m_fChkValue.Add(54, new ChkValEmeRec_Idx(ChkValEmeCamRecSd));
            
            //--------------------------------------------------
            // RID:57-76  警報(Event title)
            //--------------------------------------------------
            //--------------------------------------------------
            //-- ｱﾗｰﾑ
            //--------------------------------------------------
            m_fChkValue.Add(57, new ChkValInt(ChkValEveAlmOutTime));
            // The alarm group registers only 57 and 58, and keys 59 and 60 have no entry.
            m_fChkValue.Add(58, new ChkValInt(ChkValEveAlmBuzzer));
            
            //--------------------------------------------------
            //-- 受信接点
            //--------------------------------------------------
            m_fChkValue.Add(61, new ChkValInt(ChkValEveTermTrmCh));
            // Key 62 is skipped between the channel int at 61 and the preset pair at 63 and 64.
            // That pair uses ChkValString_Cond rather than plain ChkValString.
            m_fChkValue.Add(63, new ChkValString_Cond(ChkValEveTermTrmPreset));
            m_fChkValue.Add(64, new ChkValString_Cond(ChkValEveTermTrmPresetDisp));
            m_fChkValue.Add(65, new ChkValInt(ChkValEveTermTrmOutput));
            
            //--------------------------------------------------
            //-- サイト受信警報
            //--------------------------------------------------
            m_fChkValue.Add(70, new ChkValBool(ChkValEveSiteAlmMode));
            // Keys 66 to 69 are absent. This block repeats the layout of 61 to 65: a channel int
            // at 72, then 73 skipped, then two ChkValString_Cond preset entries at 74 and 75, then
            // an output int at 76.
            m_fChkValue.Add(71, new ChkValString(ChkValEveSiteAlmPort));
            m_fChkValue.Add(72, new ChkValInt(ChkValEveSiteCamCh));
            m_fChkValue.Add(74, new ChkValString_Cond(ChkValEveSiteCamPreset));
            m_fChkValue.Add(75, new ChkValString_Cond(ChkValEveSiteCamPresetDisp));
            m_fChkValue.Add(76, new ChkValInt(ChkValEveSiteCamOutput));
            
            //--------------------------------------------------
            // RID:99-104  入力(Command title)
            //--------------------------------------------------
            //--------------------------------------------------
            //-- カメラタイトル受信
            //--------------------------------------------------
            m_fChkValue.Add(99, new ChkValInt(ChkValEveCmdCamCh));
            // Keys 77 to 98 have no entry. Keys 99 to 102 use the same channel, preset, preset
            // display and output layout with no gap, and 103 and 104 are not registered.
            m_fChkValue.Add(100, new ChkValString_Cond(ChkValEveCmdCamPreset));
            m_fChkValue.Add(101, new ChkValString_Cond(ChkValEveCmdCamPresetDisp));
            m_fChkValue.Add(102, new ChkValInt(ChkValEveCmdCamOutput));
            
            //--------------------------------------------------
            // RID:105-126  時間(Task title)
            //--------------------------------------------------
            //--------------------------------------------------
            //-- 時間指定
            //--------------------------------------------------
            m_fChkValue.Add(105, new ChkValInt(ChkValSchTimeStartHour));
            // Keys 105 to 120 are contiguous. The end minute at 108 is the one part using
            // ChkValInt_Cond. Keys 109 and 110 register start and end again as whole times with
            // ChkValTime.
            m_fChkValue.Add(106, new ChkValInt(ChkValSchTimeStartMin));
            m_fChkValue.Add(107, new ChkValInt(ChkValSchTimeEndHour));
            m_fChkValue.Add(108, new ChkValInt_Cond(ChkValSchTimeEndMin));
            m_fChkValue.Add(109, new ChkValTime(ChkValSchTimeStart));
            m_fChkValue.Add(110, new ChkValTime(ChkValSchTimeEnd));
            // Key 111 is the only ChkValTimeTable entry in the table.
            m_fChkValue.Add(111, new ChkValTimeTable(ChkValSchTimeStartEnd));     //-- OBC flg
            m_fChkValue.Add(112, new ChkValInt(ChkValSchTimeProgram));
            // Keys 113 to 120 are eight ChkValBool entries, one per flag.
            m_fChkValue.Add(113, new ChkValBool(ChkValSchTimeEvent));
            m_fChkValue.Add(114, new ChkValBool(ChkValSchTimeAlarmMode));
            m_fChkValue.Add(115, new ChkValBool(ChkValSchTimeFtpIntSend));
            m_fChkValue.Add(116, new ChkValBool(ChkValSchTimeFtpAlmSend));
            m_fChkValue.Add(117, new ChkValBool(ChkValSchTimeAlmPopup));
            m_fChkValue.Add(118, new ChkValBool(ChkValSchTimePanpSend));
            m_fChkValue.Add(119, new ChkValBool(ChkValSchTimeAlmMailSend));
            // After 120, keys 121 and 122 are skipped and 123 is the only ChkValArrayTimeTable
            // entry. Keys 124 to 127 are then absent.
            m_fChkValue.Add(120, new ChkValBool(ChkValSchTimeErrMailSend));
            //-- 3.2.0.9 2010/09/17 ↓↓↓↓↓↓
            //-------------------------------------------------------------
            m_fChkValue.Add(123, new ChkValArrayTimeTable(ChkValSchTimePeriodTbl));        //-- OBC flg
            //-- 3.2.0.9 2010/09/17 ↑↑↑↑↑↑
            //-------------------------------------------------------------

        
            //--------------------------------------------------
            // RID:128-141  録画(Recording title)
            //--------------------------------------------------
            //--------------------------------------------------
            //-- タスク
            //--------------------------------------------------
            //-- ﾗｲﾌﾞ
            m_fChkValue.Add(128, new ChkValInt_Cond(ChkValSchCamLiveRate));
            // Live uses 128 and 129, manual uses 131 and schedule uses 133, with 130 and 132
            // absent. Each rate is a ChkValInt_Cond, and the live audio at 129 uses
            // ChkValSchRec_Idx.
            m_fChkValue.Add(129, new ChkValSchRec_Idx(ChkValSchCamLiveAudio)); //-- OBC-RecDev
            //-- 手動
            m_fChkValue.Add(131, new ChkValInt_Cond(ChkValSchCamManualRate));
            //-- ｽｹｼﾞｭｰﾙ
            m_fChkValue.Add(133, new ChkValInt_Cond(ChkValSchCamScheduleRate));
            //-- ｲﾍﾞﾝﾄ     
            m_fChkValue.Add(134, new ChkValInt_Cond(ChkValSchCamEvtPreRate));
            // The event pre and post pairs at 134/135 and 137/138 each join a ChkValInt_Cond rate
            // with a plain ChkValInt time. Key 136 is skipped between them.
            m_fChkValue.Add(135, new ChkValInt(ChkValSchCamEvtPreTime));
            m_fChkValue.Add(137, new ChkValInt_Cond(ChkValSchCamEvtPostRate));
            m_fChkValue.Add(138, new ChkValInt(ChkValSchCamEvtPostTime));
            //-- Admin-RecSet
            m_fChkValue.Add(140, new ChkValSchRec_Idx(ChkValSchCamAudio));
            m_fChkValue.Add(141, new ChkValSchRec_Idx(ChkValSchCamSd));
            
            //--------------------------------------------------
            // RID:145-148  特殊(Special day title)
            //--------------------------------------------------
            m_fChkValue.Add(145, new ChkValInt(ChkValSchSpecialMonth));
            // The special-day entries sit at 145 to 148. Key 147 is the only ChkValDate entry, set
            // between the month and day ints and the int at 148.
            m_fChkValue.Add(146, new ChkValInt(ChkValSchSpecialDay));
            m_fChkValue.Add(147, new ChkValDate(ChkValSchSpecialMonthDay));
            m_fChkValue.Add(148, new ChkValInt(ChkValSchSpecialDate));
            
            //--------------------------------------------------
            // RID:185-198  接続(Connection title)
            //--------------------------------------------------
            //--------------------------------------------------
            //-- カメラ
            //--------------------------------------------------
            m_fChkValue.Add(185, new ChkValInt(ChkValCamIfNo));
            // Keys 149 to 184 have no entry. The connection entries run 185 to 196 without gaps,
            // then 197 is skipped before 198.
            m_fChkValue.Add(186, new ChkValInt(ChkValCamNetMaker));
            m_fChkValue.Add(187, new ChkValInt(ChkValCamNetModelCompress));
            // Key 188 is the only ChkValInt_dCond entry, while 189 next to it uses ChkValInt_Cond.
            m_fChkValue.Add(188, new ChkValInt_dCond(ChkValCamNetModel));
            m_fChkValue.Add(189, new ChkValInt_Cond(ChkValCamNetCompress));
            m_fChkValue.Add(190, new ChkValString(ChkValCamNetAddress));
            m_fChkValue.Add(191, new ChkValString(ChkValCamNetPort));
            m_fChkValue.Add(192, new ChkValInt(ChkValCamNetGroup));
            m_fChkValue.Add(193, new ChkValString(ChkValCamNetTitle));
            m_fChkValue.Add(194, new ChkValString(ChkValCamNetUser));
            m_fChkValue.Add(195, new ChkValString(ChkValCamNetPassword));
            m_fChkValue.Add(196, new ChkValInt(ChkValCamNetTimeZome));
            m_fChkValue.Add(198, new ChkValString(ChkValCamGroupTitle));
            
            //--------------------------------------------------
            // RID:201-240  画面(Screen title)
            //--------------------------------------------------
            //--------------------------------------------------
            //-- カメラ
            //--------------------------------------------------
            m_fChkValue.Add(201, new ChkValInt(ChkValCamSequenceMode));
            // Keys 199 and 200 are absent. Screen entries cover 201 to 205 and 207 to 208, with
            // 206 skipped. Keys 203 and 204 reuse the ChkValString_Cond preset pair from the alarm
            // blocks, while the second sequence has only screen and interval ints.
            m_fChkValue.Add(202, new ChkValInt(ChkValCamStepScreen1seq));
            m_fChkValue.Add(203, new ChkValString_Cond(ChkValCamStepPreset1seq));
            m_fChkValue.Add(204, new ChkValString_Cond(ChkValCamStepPresetDis1seq));
            m_fChkValue.Add(205, new ChkValInt(ChkValCamStepInterval1seq));
            m_fChkValue.Add(207, new ChkValInt(ChkValCamStepScreen4seq));
            m_fChkValue.Add(208, new ChkValInt(ChkValCamStepInterval4seq));
            
            //--------------------------------------------------
            // RID:210-304  通信(Netwark connection title)
            //--------------------------------------------------
            //--------------------------------------------------
            //-- ｻｰﾊﾞ( 1.1.0.6 2008/03/21 obc project Addition)
            //--------------------------------------------------
            //-- NTP
            m_fChkValue.Add(210, new ChkValBool(ChkValSrvNtp));
            // Key 209 is absent. NTP runs 210 to 215 without a gap: a ChkValBool switch, an
            // address string and four ints.
            m_fChkValue.Add(211, new ChkValString(ChkValSrvNtpServerAddress));
            m_fChkValue.Add(212, new ChkValInt(ChkValSrvNtpMethod));
            m_fChkValue.Add(213, new ChkValInt(ChkValSrvNtpReqInterval));
            m_fChkValue.Add(214, new ChkValInt(ChkValSrvNtpReqHour));
            m_fChkValue.Add(215, new ChkValInt(ChkValSrvNtpReqMinute));
            //-- FTP
            m_fChkValue.Add(216, new ChkValString(ChkValSrvFtpServerAddress));
            m_fChkValue.Add(217, new ChkValString(ChkValSrvFtpUserName));
            m_fChkValue.Add(218, new ChkValString(ChkValSrvFtpPassword));
            m_fChkValue.Add(219, new ChkValInt(ChkValSrvFtpCtrlMode));
            m_fChkValue.Add(220, new ChkValString(ChkValSrvFtpIntSrvDir));
            m_fChkValue.Add(221, new ChkValInt(ChkValSrvFtpIntSendFile));
            // Key 222 is the only ChkValFloat_Cond entry, so ChkValSrvFtpIntervalNum must match
            // that wrapper's delegate. The unit beside it at 223 is a plain int.
            m_fChkValue.Add(222, new ChkValFloat_Cond(ChkValSrvFtpIntervalNum));
            m_fChkValue.Add(223, new ChkValInt(ChkValSrvFtpIntervalUnit));
            m_fChkValue.Add(224, new ChkValBool(ChkValSrvFtpIntCamCh));
            // Key 225 has no entry between the flag at 224 and the directory string at 226.
            m_fChkValue.Add(226, new ChkValString(ChkValSrvFtpAlmSrvDir));
            m_fChkValue.Add(227, new ChkValInt(ChkValSrvFtpAlmPreTime));
            m_fChkValue.Add(228, new ChkValInt(ChkValSrvFtpAlmPostTime));
            m_fChkValue.Add(229, new ChkValBool(ChkValSrvFtpAlter));
            //-- Mail
            m_fChkValue.Add(230, new ChkValBool(ChkValSrvMailAttachedPic));
            // Mail runs 230 to 239 and resumes at 241, with 240 skipped. The SMTP port at 231 is
            // registered through ChkValString, like the ports at 245, 250, 251, 277 and 302.
            m_fChkValue.Add(231, new ChkValString(ChkValSrvMailSmtpPortNum));
            m_fChkValue.Add(232, new ChkValString(ChkValSrvMailSmtpSrvAdr));
            m_fChkValue.Add(233, new ChkValString(ChkValSrvMailPopSrvAdr));
            m_fChkValue.Add(234, new ChkValInt(ChkValSrvMailAuthMethod));
            m_fChkValue.Add(235, new ChkValString(ChkValSrvMailAuthUserName));
            m_fChkValue.Add(236, new ChkValString(ChkValSrvMailAuthPassword));
            m_fChkValue.Add(237, new ChkValString(ChkValSrvMailToAddress));
            m_fChkValue.Add(238, new ChkValBool(ChkValSrvMailErrMail));
            m_fChkValue.Add(239, new ChkValBool(ChkValSrvMailAlmMail));
            m_fChkValue.Add(241, new ChkValString(ChkValSrvMailFromAddress));
            m_fChkValue.Add(242, new ChkValBool(ChkValSrvMailPopBefSmtp));
            //-- Proxy
            m_fChkValue.Add(243, new ChkValBool(ChkValSrvProxy));
            // Proxy covers 243 to 246: one ChkValBool switch followed by three ChkValString
            // entries.
            m_fChkValue.Add(244, new ChkValString(ChkValSrvProxySrvAddress));
            m_fChkValue.Add(245, new ChkValString(ChkValSrvProxyPort)); //-- FW-Pass
            m_fChkValue.Add(246, new ChkValString(ChkValSrvProxyExceptAdr)); //-- FW-Pass
            
            //--------------------------------------------------
            //-- ﾈｯﾄﾜｰｸ
            //--------------------------------------------------
            m_fChkValue.Add(247, new ChkValBool(ChkValNetNwLinkCheck));
            m_fChkValue.Add(248, new ChkValInt(ChkValNetNetCtrl));
            m_fChkValue.Add(249, new ChkValInt(ChkValNetPortMode));
            m_fChkValue.Add(250, new ChkValString(ChkValNetHttpProt));
            m_fChkValue.Add(251, new ChkValString(ChkValNetFtpProt));
            m_fChkValue.Add(252, new ChkValBool(ChkValNetIpv4CamDhcp));
            // Keys 252 to 267 repeat one four-entry pattern four times: a ChkValBool DHCP flag,
            // then ChkValArrayString address, mask and gateway. The sets run Cam 252-255, Pc
            // 256-259, Net 260-263 and Mnt 264-267.
            m_fChkValue.Add(253, new ChkValArrayString(ChkValNetIpv4CamIpAdr));
            m_fChkValue.Add(254, new ChkValArrayString(ChkValNetIpv4CamMask));
            m_fChkValue.Add(255, new ChkValArrayString(ChkValNetIpv4CamGateway));
            m_fChkValue.Add(256, new ChkValBool(ChkValNetIpv4PcDhcp));
            m_fChkValue.Add(257, new ChkValArrayString(ChkValNetIpv4PcIpAdr));
            m_fChkValue.Add(258, new ChkValArrayString(ChkValNetIpv4PcMask));
            m_fChkValue.Add(259, new ChkValArrayString(ChkValNetIpv4PcGateway));
            m_fChkValue.Add(260, new ChkValBool(ChkValNetIpv4NetDhcp));
            m_fChkValue.Add(261, new ChkValArrayString(ChkValNetIpv4NetIpAdr));
            m_fChkValue.Add(262, new ChkValArrayString(ChkValNetIpv4NetMask));
            m_fChkValue.Add(263, new ChkValArrayString(ChkValNetIpv4NetGateway));
            m_fChkValue.Add(264, new ChkValBool(ChkValNetIpv4MntDhcp));
            m_fChkValue.Add(265, new ChkValArrayString(ChkValNetIpv4MntIpAdr));
            m_fChkValue.Add(266, new ChkValArrayString(ChkValNetIpv4MntMask));
            m_fChkValue.Add(267, new ChkValArrayString(ChkValNetIpv4MntGateway));
            // Keys 268 and 269 use ChkValArrayIPv4Addr and are added Port2 first. That order has
            // no effect, because Hashtable lookup ignores insertion order.
            m_fChkValue.Add(268, new ChkValArrayIPv4Addr(ChkValNetIpv4Port2));
            m_fChkValue.Add(269, new ChkValArrayIPv4Addr(ChkValNetIpv4Port1));
            m_fChkValue.Add(270, new ChkValInt(ChkValNetLineSpeed));
            m_fChkValue.Add(271, new ChkValInt(ChkValNetMntLineSpeed));
            // Key 272 uses ChkValInt_Cond. The two addresses at 273 and 274 are the only
            // ChkValString_CondIPv4 entries, and the domain name at 275 uses ChkValString_Cond.
            m_fChkValue.Add(272, new ChkValInt_Cond(ChkValNetDns));
            m_fChkValue.Add(273, new ChkValString_CondIPv4(ChkValNetDnsPrimary));
            m_fChkValue.Add(274, new ChkValString_CondIPv4(ChkValNetDnsSecondary));
            m_fChkValue.Add(275, new ChkValString_Cond(ChkValNetDnsDomainName));
            m_fChkValue.Add(276, new ChkValBool(ChkValNetPortForwarding));
            m_fChkValue.Add(277, new ChkValString(ChkValNetPortNumCam));
            // Key 278 is absent. Keys 279 to 290 follow a four-entry pattern like the IPv4 one,
            // but with an Auto ChkValBool and plain ChkValString for address, prefix and gateway.
            // That gives Cam 279-282, Pc 283-286 and Mnt 287-290, with no Net set.
            m_fChkValue.Add(279, new ChkValBool(ChkValNetIpv6CamAuto));
            m_fChkValue.Add(280, new ChkValString(ChkValNetIpv6CamIpAdr));
            m_fChkValue.Add(281, new ChkValString(ChkValNetIpv6CamPrefix));
            m_fChkValue.Add(282, new ChkValString(ChkValNetIpv6CamGateway));
            m_fChkValue.Add(283, new ChkValBool(ChkValNetIpv6PcAuto));
            m_fChkValue.Add(284, new ChkValString(ChkValNetIpv6PcIpAdr));
            m_fChkValue.Add(285, new ChkValString(ChkValNetIpv6PcPrefix));
            m_fChkValue.Add(286, new ChkValString(ChkValNetIpv6PcGateway));
            m_fChkValue.Add(287, new ChkValBool(ChkValNetIpv6MntAuto));
            m_fChkValue.Add(288, new ChkValString(ChkValNetIpv6MntIpAdr));
            m_fChkValue.Add(289, new ChkValString(ChkValNetIpv6MntPrefix));
            m_fChkValue.Add(290, new ChkValString(ChkValNetIpv6MntGateway));
            // Keys 291 and 292 mirror 268 and 269 using ChkValArrayIPv6Addr, again with Port2
            // first.
            m_fChkValue.Add(291, new ChkValArrayIPv6Addr(ChkValNetIpv6Port2));
            m_fChkValue.Add(292, new ChkValArrayIPv6Addr(ChkValNetIpv6Port1));
            // DDNS occupies 293 to 297 here. More DDNS entries are registered at 412 to 426 at the
            // end of this method.
            m_fChkValue.Add(293, new ChkValBool(ChkValNetDdns));
            m_fChkValue.Add(294, new ChkValString(ChkValNetDdnsUserName));
            m_fChkValue.Add(295, new ChkValString(ChkValNetDdnsPassword));
            m_fChkValue.Add(296, new ChkValInt(ChkValNetDdnsInterrval));
            m_fChkValue.Add(297, new ChkValString(ChkValNetDdnsHostName));
            m_fChkValue.Add(298, new ChkValString(ChkValNetSnmpCommunity));
            m_fChkValue.Add(299, new ChkValString(ChkValNetSnmpContact));
            m_fChkValue.Add(300, new ChkValString(ChkValNetSnmpSystemName));
            m_fChkValue.Add(301, new ChkValString(ChkValNetSnmpLocation));
            // Keys 298 to 304 close this block, and 305 to 326 have no entry.
            m_fChkValue.Add(302, new ChkValString(ChkValNetPanpPort));
            m_fChkValue.Add(303, new ChkValInt(ChkValNetPanpRetryCnt));
            m_fChkValue.Add(304, new ChkValString(ChkValNetPanpAddress));
        
            //--------------------------------------------------
            //-- 認証( 1.0.0.0 2006/10/10 追加 )
            //--------------------------------------------------
            m_fChkValue.Add(327, new ChkValBool(ChkValUsrBaseAuthUser));
            // Authentication registers only 327 and 328, both ChkValBool, and 329 to 333 have no
            // entry.
            m_fChkValue.Add(328, new ChkValBool(ChkValUsrBaseAuthHost));
            
            //--------------------------------------------------
            //-- 管理者
            //--------------------------------------------------
            m_fChkValue.Add(334, new ChkValString(ChkValUsrAdminName));
            // The administrator block runs 334 to 341, with 342 and 343 absent. Its order is name,
            // password, level, priority, start monitor, camera part, then two ChkValBool camera
            // flags.
            m_fChkValue.Add(335, new ChkValString(ChkValUsrAdminPassword));
            m_fChkValue.Add(336, new ChkValInt(ChkValUsrAdminLevel));
            m_fChkValue.Add(337, new ChkValInt(ChkValUsrAdminPriority));
            m_fChkValue.Add(338, new ChkValInt(ChkValUsrAdminStartMoni));
            m_fChkValue.Add(339, new ChkValInt(ChkValUsrAdminCamPart));
            m_fChkValue.Add(340, new ChkValBool(ChkValUsrAdminCamDisp));
            m_fChkValue.Add(341, new ChkValBool(ChkValUsrAdminCamCtrl));
            
            //--------------------------------------------------
            //-- ユーザー
            //--------------------------------------------------
            m_fChkValue.Add(344, new ChkValString(ChkValUsrUserName));
            // Keys 346, 347 and 355 are absent. The user block adds a ChkValBool registration flag
            // at 348, then repeats the administrator's level-to-camera-control sequence at 349 to
            // 354.
            m_fChkValue.Add(345, new ChkValString(ChkValUsrUserPassword));
            m_fChkValue.Add(348, new ChkValBool(ChkValUsrUserRegFlg));
            m_fChkValue.Add(349, new ChkValInt(ChkValUsrUserLevel));
            m_fChkValue.Add(350, new ChkValInt(ChkValUsrUserPriority));
            m_fChkValue.Add(351, new ChkValInt(ChkValUsrUserStartMoni));
            m_fChkValue.Add(352, new ChkValInt(ChkValUsrUserCamPart));
            m_fChkValue.Add(353, new ChkValBool(ChkValUsrUserCamDisp));
            m_fChkValue.Add(354, new ChkValBool(ChkValUsrUserCamCtrl));
            
            //--------------------------------------------------
            //-- ホスト
            //--------------------------------------------------
            m_fChkValue.Add(357, new ChkValString(ChkValUsrHostIpAdr));
            // The host block has one address string at 357 in place of a name and password. It
            // leaves 356, 358, 359, 367 and 368 empty, and mirrors the user flag and level
            // sequence at 360 to 366.
            m_fChkValue.Add(360, new ChkValBool(ChkValUsrHostRegFlg));
            m_fChkValue.Add(361, new ChkValInt(ChkValUsrHostLevel));
            m_fChkValue.Add(362, new ChkValInt(ChkValUsrHostPriority));
            m_fChkValue.Add(363, new ChkValInt(ChkValUsrHostStartMoni));
            m_fChkValue.Add(364, new ChkValInt(ChkValUsrHostCamPart));
            m_fChkValue.Add(365, new ChkValBool(ChkValUsrHostCamDisp));
            m_fChkValue.Add(366, new ChkValBool(ChkValUsrHostCamCtrl));
            
            //--------------------------------------------------
            // RID:369-388 権限
            //--------------------------------------------------
            m_fChkValue.Add(369, new ChkValBool(ChkValUsrLevelSetup));
            // Keys 369 to 388 are twenty contiguous ChkValBool entries, and 389 is not registered.
            m_fChkValue.Add(370, new ChkValBool(ChkValUsrLevelSetupSimple));
            m_fChkValue.Add(371, new ChkValBool(ChkValUsrLevelSetupCam));
            m_fChkValue.Add(372, new ChkValBool(ChkValUsrLevelSetupComm));
            m_fChkValue.Add(373, new ChkValBool(ChkValUsrLevelSetupServer));
            m_fChkValue.Add(374, new ChkValBool(ChkValUsrLevelSetupNet));
            m_fChkValue.Add(375, new ChkValBool(ChkValUsrLevelSetupUser));
            m_fChkValue.Add(376, new ChkValBool(ChkValUsrLevelSetupMaint));
            m_fChkValue.Add(377, new ChkValBool(ChkValUsrLevelCamCtrl));
            m_fChkValue.Add(378, new ChkValBool(ChkValUsrLevelErrorLog));
            m_fChkValue.Add(379, new ChkValBool(ChkValUsrLevelAccessLog));
            m_fChkValue.Add(380, new ChkValBool(ChkValUsrLevelEventLog));
            m_fChkValue.Add(381, new ChkValBool(ChkValUsrLevelNetworkLog));
            m_fChkValue.Add(382, new ChkValBool(ChkValUsrLevelAlarmReset));
            m_fChkValue.Add(383, new ChkValBool(ChkValUsrLevelErrorReset));
            m_fChkValue.Add(384, new ChkValBool(ChkValUsrLevelAlarmSpnd));
            m_fChkValue.Add(385, new ChkValBool(ChkValUsrLevelManualRec));
            m_fChkValue.Add(386, new ChkValBool(ChkValUsrLevelPlay));
            m_fChkValue.Add(387, new ChkValBool(ChkValUsrLevelSdRec));
            m_fChkValue.Add(388, new ChkValBool(ChkValUsrLevelCopy));
            
            //--------------------------------------------------
            // RID:390-404 定期(Maintenance title)
            //--------------------------------------------------
            m_fChkValue.Add(390, new ChkValInt(ChkValMntDiskEndNomal));
            // Keys 390 to 393 and 394 to 397 are two parallel sets of four ints in the same Nomal,
            // Event, Copy and total order. Key 398 follows, 399 is skipped, 400 comes last, and
            // 401 to 411 have no entry.
            m_fChkValue.Add(391, new ChkValInt(ChkValMntDiskEndEvent));
            m_fChkValue.Add(392, new ChkValInt(ChkValMntDiskEndCopy));
            m_fChkValue.Add(393, new ChkValInt(ChkValMntDiskEnd));
            m_fChkValue.Add(394, new ChkValInt(ChkValMntDiskRestNomal));
            m_fChkValue.Add(395, new ChkValInt(ChkValMntDiskRestEvent));
            m_fChkValue.Add(396, new ChkValInt(ChkValMntDiskRestCopy));
            m_fChkValue.Add(397, new ChkValInt(ChkValMntDiskRest));
            m_fChkValue.Add(398, new ChkValInt(ChkValMntDiskHourMeter));
            m_fChkValue.Add(400, new ChkValInt(ChkValMntDiskDelAuto));

            //-- NEW-OBC 2010/10/05
            // DDNS(4.2.0から追加されたデータ)
            m_fChkValue.Add(412, new ChkValInt(ChkValNetDdnsMode));
            // Keys 412 to 426 are contiguous. After the mode int at 412 and three ChkValBool
            // enables at 413 to 415, each of three services gets an interval int and a status int.
            // Tr069 (416-419) and ViewNet (420-423) each add two URL strings, while Update
            // (424-426) ends with one host name string.
            m_fChkValue.Add(413, new ChkValBool(ChkValNetDdnsTr069Enable));
            m_fChkValue.Add(414, new ChkValBool(ChkValNetDdnsViewNetEnable));
            m_fChkValue.Add(415, new ChkValBool(ChkValNetDdnsUpdateEnable));
            m_fChkValue.Add(416, new ChkValInt(ChkValNetDdnsTr069AccessInterval));
            m_fChkValue.Add(417, new ChkValInt(ChkValNetDdnsTr069RegistStatus));
            m_fChkValue.Add(418, new ChkValString(ChkValNetDdnsTr069RecorderURL));
            m_fChkValue.Add(419, new ChkValString(ChkValNetDdnsTr069ServiceURL));
            m_fChkValue.Add(420, new ChkValInt(ChkValNetDdnsViewNetAccessInterval));
            m_fChkValue.Add(421, new ChkValInt(ChkValNetDdnsViewNetRegistStatus));
            m_fChkValue.Add(422, new ChkValString(ChkValNetDdnsViewNetRecorderURL));
            m_fChkValue.Add(423, new ChkValString(ChkValNetDdnsViewNetServiceURL));
            m_fChkValue.Add(424, new ChkValInt(ChkValNetDdnsUpdateAccessInterval));
            m_fChkValue.Add(425, new ChkValInt(ChkValNetDdnsUpdateRegistStatus));
            m_fChkValue.Add(426, new ChkValString(ChkValNetDdnsUpdateHostName));
        }

    }
}
