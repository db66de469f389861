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
            // Each call replaces the whole table with a new one, so handlers added to the old
            // table are dropped. Any override that adds extra entries must do so after this base
            // body has run.
            this.m_fSetValue = new Hashtable();
            // Keys are boxed int values. A lookup must also use an int, because a boxed long or
            // short with the same number is a different key and will not match. Numbers that are
            // not listed here, such as 2 to 8, have no handler, so the Hashtable indexer returns
            // null for them. Callers must check for null before they invoke or cast the result.
            this.m_fSetValue.Add(1,	new SetValInt(SetValCmnTelevisionEncodingType));

            // Hashtable.Add throws ArgumentException when a key is already present. Every setting
            // number may appear only once in this method and in any override that calls it. To
            // replace a handler, use the indexer instead of Add.
            this.m_fSetValue.Add(9,	new SetValBool(SetValSysBasRecording));
            this.m_fSetValue.Add(10, new SetValBool(SetValSysBasAutoLock));
            this.m_fSetValue.Add(11, new SetValString(SetValSysBasLockPass));
            this.m_fSetValue.Add(12, new SetValInt(SetValSysBasLanguage));
            this.m_fSetValue.Add(13, new SetValInt(SetValSysBasGoToLastMode));
            this.m_fSetValue.Add(14, new SetValInt(SetValSysBasErrorBuzzer));
            this.m_fSetValue.Add(15, new SetValInt(SetValSysBasErrorTime));
            this.m_fSetValue.Add(16, new SetValInt(SetValSysBasBlackOut));
            this.m_fSetValue.Add(17, new SetValBool(SetValSysBasAutoCopy));
            this.m_fSetValue.Add(18, new SetValBool(SetValSysBasPowerCtrl));

            // Every entry is wrapped in a specific delegate type, such as SetValInt, SetValBool or
            // SetValDateTime. A caller must cast the stored object back to that same type before
            // invoking it. Changing the wrapper type of a number therefore breaks every caller
            // that casts it the old way.
            this.m_fSetValue.Add(19, new SetValDateTime(SetValSysDateDateTime));
            this.m_fSetValue.Add(20, new SetValInt(SetValSysDateDateFormat));
            this.m_fSetValue.Add(21, new SetValInt(SetValSysDateTimeFormat));
            this.m_fSetValue.Add(22, new SetValInt(SetValSysDateTimeZone));
            this.m_fSetValue.Add(23, new SetValInt(SetValSysDateTimeAdjMode));
            this.m_fSetValue.Add(24, new SetValInt(SetValSysDateMasterHour));
            this.m_fSetValue.Add(25, new SetValInt(SetValSysDateSummerTimeSw));
            // Numbers 26 to 35 use the _Idx delegate form, not the plain SetValInt used by the
            // neighbouring date settings. Their handlers take a different parameter list, so they
            // cannot be moved to SetValInt without changing both the handler and its callers.
            this.m_fSetValue.Add(26, new SetValInt_Idx(SetValSysDateInYear));
            this.m_fSetValue.Add(27, new SetValInt_Idx(SetValSysDateInMonth));
            this.m_fSetValue.Add(28, new SetValInt_Idx(SetValSysDateInDay));
            this.m_fSetValue.Add(29, new SetValInt_Idx(SetValSysDateInHour));
            this.m_fSetValue.Add(30, new SetValInt_Idx(SetValSysDateInMinute));
            this.m_fSetValue.Add(31, new SetValInt_Idx(SetValSysDateOutYear));
            this.m_fSetValue.Add(32, new SetValInt_Idx(SetValSysDateOutMonth));
            this.m_fSetValue.Add(33, new SetValInt_Idx(SetValSysDateOutDay));
            this.m_fSetValue.Add(34, new SetValInt_Idx(SetValSysDateOutHour));
            this.m_fSetValue.Add(35, new SetValInt_Idx(SetValSysDateOutMinute));

            // Numbers 36 to 40 and 43 to 49 are not registered. A setting number in those ranges
            // reaches no handler.
            this.m_fSetValue.Add(41, new SetValBool(SetValRecBasRecType));
            this.m_fSetValue.Add(42, new SetValBool(SetValRecBasPowerManRec));

            this.m_fSetValue.Add(50, new SetValInt(SetValEmeRecTime));
            // Number 51 is skipped between 50 and 52. Only 50 uses the plain form in this group;
            // 52 to 54 use the _Idx forms.
            this.m_fSetValue.Add(52, new SetValInt_Idx(SetValEmeCamRecRate));
            this.m_fSetValue.Add(53, new SetValBool_Idx(SetValEmeCamRecAudio));
            this.m_fSetValue.Add(54, new SetValInt_Idx(SetValEmeCamRecSd));

            this.m_fSetValue.Add(57, new SetValInt(SetValEveAlmOutTime));
            this.m_fSetValue.Add(58, new SetValInt(SetValEveAlmBuzzer));
            this.m_fSetValue.Add(61, new SetValInt_Idx(SetValEveTermTrmCh));
            this.m_fSetValue.Add(63, new SetValInt_Idx(SetValEveTermTrmPreset));
            this.m_fSetValue.Add(64, new SetValString_Idx(SetValEveTermTrmPresetDisp));
            this.m_fSetValue.Add(65, new SetValInt_Idx(SetValEveTermTrmOutput));
            this.m_fSetValue.Add(70, new SetValBool(SetValEveSiteAlmMode));
            this.m_fSetValue.Add(71, new SetValInt(SetValEveSiteAlmPort));
            this.m_fSetValue.Add(72, new SetValInt_Idx(SetValEveSiteCamCh));
            this.m_fSetValue.Add(74, new SetValInt_Idx(SetValEveSiteCamPreset));
            this.m_fSetValue.Add(75, new SetValString_Idx(SetValEveSiteCamPresetDisp));
            this.m_fSetValue.Add(76, new SetValInt_Idx(SetValEveSiteCamOutput));
            this.m_fSetValue.Add(99, new SetValInt_Idx(SetValEveCmdCamCh));
            this.m_fSetValue.Add(100, new SetValInt_Idx(SetValEveCmdCamPreset));
            this.m_fSetValue.Add(101, new SetValString_Idx(SetValEveCmdCamPresetDisp));
            this.m_fSetValue.Add(102, new SetValInt_Idx(SetValEveCmdCamOutput));

            // Numbers 105 to 141 use the _dIdx delegate forms. These are different types again
            // from _Idx, so callers must cast to the _dIdx variant when they look up these
            // numbers.
            this.m_fSetValue.Add(105, new SetValInt_dIdx(SetValSchTimeStartHour));
            this.m_fSetValue.Add(106, new SetValInt_dIdx(SetValSchTimeStartMin));
            this.m_fSetValue.Add(107, new SetValInt_dIdx(SetValSchTimeEndHour));
            this.m_fSetValue.Add(108, new SetValInt_dIdx(SetValSchTimeEndMin));
            this.m_fSetValue.Add(112, new SetValInt_dIdx(SetValSchTimeProgram));
            this.m_fSetValue.Add(113, new SetValBool_dIdx(SetValSchTimeEvent));
            this.m_fSetValue.Add(114, new SetValBool_dIdx(SetValSchTimeAlarmMode));
            this.m_fSetValue.Add(115, new SetValBool_dIdx(SetValSchTimeFtpIntSend));
            this.m_fSetValue.Add(116, new SetValBool_dIdx(SetValSchTimeFtpAlmSend));
            this.m_fSetValue.Add(117, new SetValBool_dIdx(SetValSchTimeAlmPopup));
            this.m_fSetValue.Add(118, new SetValBool_dIdx(SetValSchTimePanpSend));
            this.m_fSetValue.Add(119, new SetValBool_dIdx(SetValSchTimeAlmMailSend));
            this.m_fSetValue.Add(120, new SetValBool_dIdx(SetValSchTimeErrMailSend));
            this.m_fSetValue.Add(128, new SetValInt_dIdx(SetValSchCamLiveRate));
            this.m_fSetValue.Add(129, new SetValBool_dIdx(SetValSchCamLiveAudio));
            this.m_fSetValue.Add(131, new SetValInt_dIdx(SetValSchCamManualRate));
            this.m_fSetValue.Add(133, new SetValInt_dIdx(SetValSchCamScheduleRate));
            this.m_fSetValue.Add(134, new SetValInt_dIdx(SetValSchCamEvtPreRate));
            this.m_fSetValue.Add(135, new SetValInt_dIdx(SetValSchCamEvtPreTime));
            this.m_fSetValue.Add(137, new SetValInt_dIdx(SetValSchCamEvtPostRate));
            this.m_fSetValue.Add(138, new SetValInt_dIdx(SetValSchCamEvtPostTime));
            this.m_fSetValue.Add(140, new SetValBool_dIdx(SetValSchCamAudio));
            this.m_fSetValue.Add(141, new SetValInt_dIdx(SetValSchCamSd));

            // Only 145, 146 and 148 are registered here; 147 is not.
            this.m_fSetValue.Add(145, new SetValInt_Idx(SetValSchSpecialMonth));
            this.m_fSetValue.Add(146, new SetValInt_Idx(SetValSchSpecialDay));
            this.m_fSetValue.Add(148, new SetValInt_Idx(SetValSchSpecialDate));

            this.m_fSetValue.Add(185, new SetValInt_Idx(SetValCamIfNo));
            this.m_fSetValue.Add(187, new SetValInt_Idx(SetValCamNetModelCompress));
            this.m_fSetValue.Add(190, new SetValString_Idx(SetValCamNetAddress));
            this.m_fSetValue.Add(191, new SetValInt_Idx(SetValCamNetPort));
            this.m_fSetValue.Add(192, new SetValInt_Idx(SetValCamNetGroup));
            this.m_fSetValue.Add(193, new SetValString_Idx(SetValCamNetTitle));
            this.m_fSetValue.Add(194, new SetValString_Idx(SetValCamNetUser));
            this.m_fSetValue.Add(195, new SetValString_Idx(SetValCamNetPassword));
            this.m_fSetValue.Add(196, new SetValInt_Idx(SetValCamNetTimeZome));
            this.m_fSetValue.Add(198, new SetValString_Idx(SetValCamGroupTitle));
            // Number 201 uses the plain SetValInt form, while the camera numbers around it use
            // _Idx. A caller that casts every camera number to an _Idx type fails on 201.
            this.m_fSetValue.Add(201, new SetValInt(SetValCamSequenceMode));
            this.m_fSetValue.Add(202, new SetValInt_Idx(SetValCamStepScreen1seq));
            this.m_fSetValue.Add(203, new SetValInt_Idx(SetValCamStepPreset1seq));
            this.m_fSetValue.Add(204, new SetValString_Idx(SetValCamStepPresetDis1seq));
            this.m_fSetValue.Add(205, new SetValInt_Idx(SetValCamStepInterval1seq));
            this.m_fSetValue.Add(207, new SetValInt_Idx(SetValCamStepScreen4seq));
            this.m_fSetValue.Add(208, new SetValInt_Idx(SetValCamStepInterval4seq));

            this.m_fSetValue.Add(210, new SetValBool(SetValSrvNtp));
            this.m_fSetValue.Add(211, new SetValString(SetValSrvNtpServerAddress));
            this.m_fSetValue.Add(212, new SetValInt(SetValSrvNtpMethod));
            this.m_fSetValue.Add(213, new SetValInt(SetValSrvNtpReqInterval));
            this.m_fSetValue.Add(214, new SetValInt(SetValSrvNtpReqHour));
            this.m_fSetValue.Add(215, new SetValInt(SetValSrvNtpReqMinute));
            this.m_fSetValue.Add(216, new SetValString(SetValSrvFtpServerAddress));
            this.m_fSetValue.Add(217, new SetValString(SetValSrvFtpUserName));
            this.m_fSetValue.Add(218, new SetValString(SetValSrvFtpPassword));
            this.m_fSetValue.Add(219, new SetValInt(SetValSrvFtpCtrlMode));
            this.m_fSetValue.Add(220, new SetValString(SetValSrvFtpIntSrvDir));
            this.m_fSetValue.Add(221, new SetValInt(SetValSrvFtpIntSendFile));
            // Number 222 is the only entry that uses SetValFloat. Its handler receives a float,
            // not an int, unlike the other FTP values.
            this.m_fSetValue.Add(222, new SetValFloat(SetValSrvFtpIntervalNum));
            this.m_fSetValue.Add(223, new SetValInt(SetValSrvFtpIntervalUnit));
            // Number 224 is the only _Idx entry in the server group apart from the mail lists at
            // 237 to 239. All the other server numbers use the plain forms.
            this.m_fSetValue.Add(224, new SetValBool_Idx(SetValSrvFtpIntCamCh));
            this.m_fSetValue.Add(226, new SetValString(SetValSrvFtpAlmSrvDir));
            this.m_fSetValue.Add(227, new SetValInt(SetValSrvFtpAlmPreTime));
            this.m_fSetValue.Add(228, new SetValInt(SetValSrvFtpAlmPostTime));
            this.m_fSetValue.Add(229, new SetValBool(SetValSrvFtpAlter));
            this.m_fSetValue.Add(230, new SetValBool(SetValSrvMailAttachedPic));
            this.m_fSetValue.Add(231, new SetValInt(SetValSrvMailSmtpPortNum));
            this.m_fSetValue.Add(232, new SetValString(SetValSrvMailSmtpSrvAdr));
            this.m_fSetValue.Add(233, new SetValString(SetValSrvMailPopSrvAdr));
            this.m_fSetValue.Add(234, new SetValInt(SetValSrvMailAuthMethod));
            this.m_fSetValue.Add(235, new SetValString(SetValSrvMailAuthUserName));
            this.m_fSetValue.Add(236, new SetValString(SetValSrvMailAuthPassword));
            this.m_fSetValue.Add(237, new SetValString_Idx(SetValSrvMailToAddress));
            this.m_fSetValue.Add(238, new SetValBool_Idx(SetValSrvMailErrMail));
            this.m_fSetValue.Add(239, new SetValBool_Idx(SetValSrvMailAlmMail));
            this.m_fSetValue.Add(241, new SetValString(SetValSrvMailFromAddress));
            this.m_fSetValue.Add(242, new SetValBool(SetValSrvMailPopBefSmtp));
            this.m_fSetValue.Add(243, new SetValBool(SetValSrvProxy));
            this.m_fSetValue.Add(244, new SetValString(SetValSrvProxySrvAddress));
            this.m_fSetValue.Add(245, new SetValInt(SetValSrvProxyPort));
            this.m_fSetValue.Add(246, new SetValString(SetValSrvProxyExceptAdr));

            this.m_fSetValue.Add(247, new SetValBool(SetValNetNwLinkCheck));
            this.m_fSetValue.Add(248, new SetValInt(SetValNetNetCtrl));
            this.m_fSetValue.Add(249, new SetValInt(SetValNetPortMode));
            this.m_fSetValue.Add(250, new SetValInt(SetValNetHttpProt));
            this.m_fSetValue.Add(251, new SetValInt(SetValNetFtpProt));
            this.m_fSetValue.Add(252, new SetValBool(SetValNetIpv4CamDhcp));
            // The IPv4 addresses, masks and gateways from 253 to 267 use SetValArrayByte. Their
            // values arrive as byte arrays, not strings. The sub-router addresses at 404 to 406,
            // by contrast, use strings.
            this.m_fSetValue.Add(253, new SetValArrayByte(SetValNetIpv4CamIpAdr));
            this.m_fSetValue.Add(254, new SetValArrayByte(SetValNetIpv4CamMask));
            this.m_fSetValue.Add(255, new SetValArrayByte(SetValNetIpv4CamGateway));
            this.m_fSetValue.Add(256, new SetValBool(SetValNetIpv4PcDhcp));
            this.m_fSetValue.Add(257, new SetValArrayByte(SetValNetIpv4PcIpAdr));
            this.m_fSetValue.Add(258, new SetValArrayByte(SetValNetIpv4PcMask));
            this.m_fSetValue.Add(259, new SetValArrayByte(SetValNetIpv4PcGateway));
            this.m_fSetValue.Add(260, new SetValBool(SetValNetIpv4NetDhcp));
            this.m_fSetValue.Add(261, new SetValArrayByte(SetValNetIpv4NetIpAdr));
            this.m_fSetValue.Add(262, new SetValArrayByte(SetValNetIpv4NetMask));
            this.m_fSetValue.Add(263, new SetValArrayByte(SetValNetIpv4NetGateway));
            this.m_fSetValue.Add(264, new SetValBool(SetValNetIpv4MntDhcp));
            this.m_fSetValue.Add(265, new SetValArrayByte(SetValNetIpv4MntIpAdr));
            this.m_fSetValue.Add(266, new SetValArrayByte(SetValNetIpv4MntMask));
            this.m_fSetValue.Add(267, new SetValArrayByte(SetValNetIpv4MntGateway));
            this.m_fSetValue.Add(270, new SetValInt(SetValNetLineSpeed));
            this.m_fSetValue.Add(271, new SetValInt(SetValNetMntLineSpeed));
            this.m_fSetValue.Add(272, new SetValInt(SetValNetDns));
            this.m_fSetValue.Add(273, new SetValString(SetValNetDnsPrimary));
            this.m_fSetValue.Add(274, new SetValString(SetValNetDnsSecondary));
            this.m_fSetValue.Add(275, new SetValString(SetValNetDnsDomainName));
            this.m_fSetValue.Add(276, new SetValBool(SetValNetPortForwarding));
            // Number 277 is the only _Idx entry in the network group before 304.
            this.m_fSetValue.Add(277, new SetValInt_Idx(SetValNetPortNumCam));
            // The IPv6 prefix numbers 281, 285 and 289 use SetValInt, while the addresses and
            // gateways next to them use SetValArrayByte.
            this.m_fSetValue.Add(279, new SetValBool(SetValNetIpv6CamAuto));
            this.m_fSetValue.Add(280, new SetValArrayByte(SetValNetIpv6CamIpAdr));
            this.m_fSetValue.Add(281, new SetValInt(SetValNetIpv6CamPrefix));
            this.m_fSetValue.Add(282, new SetValArrayByte(SetValNetIpv6CamGateway));
            this.m_fSetValue.Add(283, new SetValBool(SetValNetIpv6PcAuto));
            this.m_fSetValue.Add(284, new SetValArrayByte(SetValNetIpv6PcIpAdr));
            this.m_fSetValue.Add(285, new SetValInt(SetValNetIpv6PcPrefix));
            this.m_fSetValue.Add(286, new SetValArrayByte(SetValNetIpv6PcGateway));
            this.m_fSetValue.Add(287, new SetValBool(SetValNetIpv6MntAuto));
            this.m_fSetValue.Add(288, new SetValArrayByte(SetValNetIpv6MntIpAdr));
            this.m_fSetValue.Add(289, new SetValInt(SetValNetIpv6MntPrefix));
            this.m_fSetValue.Add(290, new SetValArrayByte(SetValNetIpv6MntGateway));
            this.m_fSetValue.Add(293, new SetValBool(SetValNetDdns));
            this.m_fSetValue.Add(294, new SetValString(SetValNetDdnsUserName));
            this.m_fSetValue.Add(295, new SetValString(SetValNetDdnsPassword));
            this.m_fSetValue.Add(296, new SetValInt(SetValNetDdnsInterrval));
            this.m_fSetValue.Add(297, new SetValString(SetValNetDdnsHostName));
            this.m_fSetValue.Add(298, new SetValString(SetValNetSnmpCommunity));
            this.m_fSetValue.Add(299, new SetValString(SetValNetSnmpContact));
            this.m_fSetValue.Add(300, new SetValString(SetValNetSnmpSystemName));
            this.m_fSetValue.Add(301, new SetValString(SetValNetSnmpLocation));
            this.m_fSetValue.Add(302, new SetValInt(SetValNetPanpPort));
            this.m_fSetValue.Add(303, new SetValInt(SetValNetPanpRetryCnt));
            this.m_fSetValue.Add(304, new SetValString_Idx(SetValNetPanpAddress));

            this.m_fSetValue.Add(327, new SetValBool(SetValUsrBaseAuthUser));
            this.m_fSetValue.Add(328, new SetValBool(SetValUsrBaseAuthHost));
            // The admin entries at 334 to 338 use the plain forms, while the user and host entries
            // that follow use _Idx or _dIdx. Only 339 to 341 in the admin block are indexed.
            this.m_fSetValue.Add(334, new SetValString(SetValUsrAdminName));
            this.m_fSetValue.Add(335, new SetValString(SetValUsrAdminPassword));
            this.m_fSetValue.Add(336, new SetValInt(SetValUsrAdminLevel));
            this.m_fSetValue.Add(337, new SetValInt(SetValUsrAdminPriority));
            this.m_fSetValue.Add(338, new SetValInt(SetValUsrAdminStartMoni));
            this.m_fSetValue.Add(339, new SetValInt_Idx(SetValUsrAdminCamPart));
            this.m_fSetValue.Add(340, new SetValBool_Idx(SetValUsrAdminCamDisp));
            this.m_fSetValue.Add(341, new SetValBool_Idx(SetValUsrAdminCamCtrl));

            // The user entries at 344 to 351 use _Idx, but 352 to 354 use _dIdx. The same split
            // appears for hosts at 357 to 363 versus 364 to 366. The cast a caller uses must
            // follow the exact number, not just the group it belongs to.
            this.m_fSetValue.Add(344, new SetValString_Idx(SetValUsrUserName));
            this.m_fSetValue.Add(345, new SetValString_Idx(SetValUsrUserPassword));
            this.m_fSetValue.Add(346, new SetValBool_Idx(SetValUsrUserChgPass));
            this.m_fSetValue.Add(347, new SetValInt_Idx(SetValUsrUserChgPassDate));
            this.m_fSetValue.Add(348, new SetValBool_Idx(SetValUsrUserRegFlg));
            this.m_fSetValue.Add(349, new SetValInt_Idx(SetValUsrUserLevel));
            this.m_fSetValue.Add(350, new SetValInt_Idx(SetValUsrUserPriority));
            this.m_fSetValue.Add(351, new SetValInt_Idx(SetValUsrUserStartMoni));
            this.m_fSetValue.Add(352, new SetValInt_dIdx(SetValUsrUserCamPart));
            this.m_fSetValue.Add(353, new SetValBool_dIdx(SetValUsrUserCamDisp));
            this.m_fSetValue.Add(354, new SetValBool_dIdx(SetValUsrUserCamCtrl));

            this.m_fSetValue.Add(357, new SetValString_Idx(SetValUsrHostIpAdr));
            this.m_fSetValue.Add(360, new SetValBool_Idx(SetValUsrHostRegFlg));
            this.m_fSetValue.Add(361, new SetValInt_Idx(SetValUsrHostLevel));
            this.m_fSetValue.Add(362, new SetValInt_Idx(SetValUsrHostPriority));
            this.m_fSetValue.Add(363, new SetValInt_Idx(SetValUsrHostStartMoni));
            this.m_fSetValue.Add(364, new SetValInt_dIdx(SetValUsrHostCamPart));
            this.m_fSetValue.Add(365, new SetValBool_dIdx(SetValUsrHostCamDisp));
            this.m_fSetValue.Add(366, new SetValBool_dIdx(SetValUsrHostCamCtrl));

            this.m_fSetValue.Add(369, new SetValBool_Idx(SetValUsrLevelSetup));
            this.m_fSetValue.Add(370, new SetValBool_Idx(SetValUsrLevelSetupSimple));
            this.m_fSetValue.Add(371, new SetValBool_Idx(SetValUsrLevelSetupCam));
            this.m_fSetValue.Add(372, new SetValBool_Idx(SetValUsrLevelSetupComm));
            this.m_fSetValue.Add(373, new SetValBool_Idx(SetValUsrLevelSetupServer));
            this.m_fSetValue.Add(374, new SetValBool_Idx(SetValUsrLevelSetupNet));
            this.m_fSetValue.Add(375, new SetValBool_Idx(SetValUsrLevelSetupUser));
            this.m_fSetValue.Add(376, new SetValBool_Idx(SetValUsrLevelSetupMaint));
            this.m_fSetValue.Add(377, new SetValBool_Idx(SetValUsrLevelCamCtrl));
            this.m_fSetValue.Add(378, new SetValBool_Idx(SetValUsrLevelErrorLog));
            this.m_fSetValue.Add(379, new SetValBool_Idx(SetValUsrLevelAccessLog));
            this.m_fSetValue.Add(380, new SetValBool_Idx(SetValUsrLevelEventLog));
            this.m_fSetValue.Add(381, new SetValBool_Idx(SetValUsrLevelNetworkLog));
            this.m_fSetValue.Add(382, new SetValBool_Idx(SetValUsrLevelAlarmReset));
            this.m_fSetValue.Add(383, new SetValBool_Idx(SetValUsrLevelErrorReset));
            this.m_fSetValue.Add(384, new SetValBool_Idx(SetValUsrLevelAlarmSpnd));
            this.m_fSetValue.Add(385, new SetValBool_Idx(SetValUsrLevelManualRec));
            this.m_fSetValue.Add(386, new SetValBool_Idx(SetValUsrLevelPlay));
            this.m_fSetValue.Add(387, new SetValBool_Idx(SetValUsrLevelSdRec));
            this.m_fSetValue.Add(388, new SetValBool_Idx(SetValUsrLevelCopy));

            // Numbers 390 to 400 are all registered as SetValInt, including the entries whose
            // names refer to modes.
            this.m_fSetValue.Add(390, new SetValInt(SetValMntDiskEndNomal));
            this.m_fSetValue.Add(391, new SetValInt(SetValMntDiskEndEvent));
            this.m_fSetValue.Add(392, new SetValInt(SetValMntDiskEndCopy));
            this.m_fSetValue.Add(393, new SetValInt(SetValMntDiskEnd));
            this.m_fSetValue.Add(394, new SetValInt(SetValMntDiskRestNomal));
            this.m_fSetValue.Add(395, new SetValInt(SetValMntDiskRestEvent));
            this.m_fSetValue.Add(396, new SetValInt(SetValMntDiskRestCopy));
            this.m_fSetValue.Add(397, new SetValInt(SetValMntDiskRest));
            this.m_fSetValue.Add(398, new SetValInt(SetValMntDiskHourMeter));
            this.m_fSetValue.Add(399, new SetValInt(SetValMntDiskSafetyMode));
            this.m_fSetValue.Add(400, new SetValInt(SetValMntDiskDelAuto));

            this.m_fSetValue.Add(401, new SetValInt(SetValConfEncrypt));
            this.m_fSetValue.Add(402, new SetValString(SetValConfEncryptPass));

            // Numbers 407 to 410 are added before 403 to 406. A Hashtable does not keep insertion
            // order and the keys are unique, so this order has no effect on lookup or enumeration.
            this.m_fSetValue.Add(407, new SetValInt(SetValInfoWriteFlag));
            this.m_fSetValue.Add(408, new SetValInt(SetValInfoNdrModel));
            this.m_fSetValue.Add(409, new SetValInt(SetValInfoSetUpVer));
            this.m_fSetValue.Add(410, new SetValInt(SetValInfoSetUpVerSum));

            //サブルータ
            this.m_fSetValue.Add(403, new SetValBool_Idx(SetValSRootFlag));
            // The sub-router block 403 to 406 is placed after 410 but keeps its own numbers.
            // Adding it later does not shift or replace any other key.
            this.m_fSetValue.Add(404, new SetValString_Idx(SetValSRootIPAdr));
            this.m_fSetValue.Add(405, new SetValString_Idx(SetValSRootNetMask));
            this.m_fSetValue.Add(406, new SetValString_Idx(SetValSRootGateway));

            // Number 411 is not registered, so the lookup returns null for it. The DDNS entries
            // continue at 412 and are kept apart from the earlier DDNS numbers 293 to 297.
            this.m_fSetValue.Add(412, new SetValInt(SetValNetDdnsMode));
            this.m_fSetValue.Add(413, new SetValBool(SetValNetDdnsTr069Enable));
            this.m_fSetValue.Add(414, new SetValBool(SetValNetDdnsViewNetEnable));
            this.m_fSetValue.Add(415, new SetValBool(SetValNetDdnsUpdateEnable));
            this.m_fSetValue.Add(416, new SetValInt(SetValNetDdnsTr069AccessInterval));
            this.m_fSetValue.Add(417, new SetValInt(SetValNetDdnsTr069RegistStatus));
            this.m_fSetValue.Add(418, new SetValString(SetValNetDdnsTr069RecorderURL));
            this.m_fSetValue.Add(419, new SetValString(SetValNetDdnsTr069ServiceURL));
            this.m_fSetValue.Add(420, new SetValInt(SetValNetDdnsViewNetAccessInterval));
            this.m_fSetValue.Add(421, new SetValInt(SetValNetDdnsViewNetRegistStatus));
            this.m_fSetValue.Add(422, new SetValString(SetValNetDdnsViewNetRecorderURL));
            this.m_fSetValue.Add(423, new SetValString(SetValNetDdnsViewNetServiceURL));
            this.m_fSetValue.Add(424, new SetValInt(SetValNetDdnsUpdateAccessInterval));
            this.m_fSetValue.Add(425, new SetValInt(SetValNetDdnsUpdateRegistStatus));
            this.m_fSetValue.Add(426, new SetValString(SetValNetDdnsUpdateHostName));
        }
    }
}
