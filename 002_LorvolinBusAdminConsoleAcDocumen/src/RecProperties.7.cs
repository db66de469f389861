using System.Collections;

namespace Lorvolin.Bus.AdminConsole.AcDocument {
	public partial class RecProperties {
		/// <summary>
		/// RecPropGetText() のメソッドテーブル作成
		/// </summary>
		protected virtual void CreateGetTextPropTable() {
			// The table is created fresh on each call, so calling it again drops any entries a
			// caller added afterwards. Hashtable.Add throws ArgumentException on a duplicate key,
			// so each ID may appear only once in this method. An override that calls this base
			// method first must use the indexer, not Add, to replace an ID already listed here.
			m_fGetTxtProp = new Hashtable();
			// Keys are boxed int values, so a lookup must also use an int. A long or short key
			// with the same number does not match, and an ID that has no entry here returns null
			// from the indexer.
			m_fGetTxtProp.Add(11,		new GetTextProp(GetTxtPropSysBasLockPass));
			m_fGetTxtProp.Add(63,		new GetTextProp(GetTxtPropEveTermTrmPreset));
			m_fGetTxtProp.Add(64,		new GetTextProp(GetTxtPropEveTermTrmPresetDisp));
			m_fGetTxtProp.Add(71,		new GetTextProp(GetTxtPropEveSiteAlmPort));
			m_fGetTxtProp.Add(74,		new GetTextProp(GetTxtPropEveSiteCamPreset));
			m_fGetTxtProp.Add(75,		new GetTextProp(GetTxtPropEveSiteCamPresetDisp));
			m_fGetTxtProp.Add(100,		new GetTextProp(GetTxtPropEveCmdCamPreset));
			m_fGetTxtProp.Add(101,		new GetTextProp(GetTxtPropEveCmdCamPresetDisp));
			m_fGetTxtProp.Add(190,		new GetTextProp(GetTxtPropCamNetAddress));
			m_fGetTxtProp.Add(191,		new GetTextProp(GetTxtPropCamNetPort));
			m_fGetTxtProp.Add(193,		new GetTextProp(GetTxtPropCamNetTitle));
			m_fGetTxtProp.Add(194,		new GetTextProp(GetTxtPropCamNetUser));
			m_fGetTxtProp.Add(195,		new GetTextProp(GetTxtPropCamNetPassword));
			m_fGetTxtProp.Add(198,		new GetTextProp(GetTxtPropCamGroupTitle));
			m_fGetTxtProp.Add(203,		new GetTextProp(GetTxtPropCamStepPreset1seq));
			m_fGetTxtProp.Add(204,		new GetTextProp(GetTxtPropCamStepPresetDis1seq));
			m_fGetTxtProp.Add(211,		new GetTextProp(GetTxtPropSrvNtpServerAddress));
			m_fGetTxtProp.Add(216,		new GetTextProp(GetTxtPropSrvFtpServerAddress));
			m_fGetTxtProp.Add(217,		new GetTextProp(GetTxtPropSrvFtpUserName));
			m_fGetTxtProp.Add(218,		new GetTextProp(GetTxtPropSrvFtpPassword));
			m_fGetTxtProp.Add(220,		new GetTextProp(GetTxtPropSrvFtpIntSrvDir));
			m_fGetTxtProp.Add(222,		new GetTextProp(GetTxtPropSrvFtpIntervalNum));
			m_fGetTxtProp.Add(226,		new GetTextProp(GetTxtPropSrvFtpAlmSrvDir));
			m_fGetTxtProp.Add(231,		new GetTextProp(GetTxtPropSrvMailSmtpPortNum));
			m_fGetTxtProp.Add(232,		new GetTextProp(GetTxtPropSrvMailSmtpSrvAdr));
			m_fGetTxtProp.Add(233,		new GetTextProp(GetTxtPropSrvMailPopSrvAdr));
			m_fGetTxtProp.Add(235,		new GetTextProp(GetTxtPropSrvMailAuthUserName));
			m_fGetTxtProp.Add(236,		new GetTextProp(GetTxtPropSrvMailAuthPassword));
			m_fGetTxtProp.Add(237,		new GetTextProp(GetTxtPropSrvMailToAddress));
			m_fGetTxtProp.Add(241,		new GetTextProp(GetTxtPropSrvMailFromAddress));
			m_fGetTxtProp.Add(244,		new GetTextProp(GetTxtPropSrvProxySrvAddress));
			m_fGetTxtProp.Add(245,		new GetTextProp(GetTxtPropSrvProxyPort));
			m_fGetTxtProp.Add(246,		new GetTextProp(GetTxtPropSrvProxyExceptAdr));
			m_fGetTxtProp.Add(250,		new GetTextProp(GetTxtPropNetHttpProt));
			m_fGetTxtProp.Add(251,		new GetTextProp(GetTxtPropNetFtpProt));
			m_fGetTxtProp.Add(253,		new GetTextProp(GetTxtPropNetIpv4CamIpAdr));
			m_fGetTxtProp.Add(254,		new GetTextProp(GetTxtPropNetIpv4CamMask));
			m_fGetTxtProp.Add(255,		new GetTextProp(GetTxtPropNetIpv4CamGateway));
			m_fGetTxtProp.Add(257,		new GetTextProp(GetTxtPropNetIpv4PcIpAdr));
			m_fGetTxtProp.Add(258,		new GetTextProp(GetTxtPropNetIpv4PcMask));
			m_fGetTxtProp.Add(259,		new GetTextProp(GetTxtPropNetIpv4PcGateway));
			m_fGetTxtProp.Add(261,		new GetTextProp(GetTxtPropNetIpv4NetIpAdr));
			m_fGetTxtProp.Add(262,		new GetTextProp(GetTxtPropNetIpv4NetMask));
			m_fGetTxtProp.Add(263,		new GetTextProp(GetTxtPropNetIpv4NetGateway));
			m_fGetTxtProp.Add(265,		new GetTextProp(GetTxtPropNetIpv4MntIpAdr));
			m_fGetTxtProp.Add(266,		new GetTextProp(GetTxtPropNetIpv4MntMask));
			m_fGetTxtProp.Add(267,		new GetTextProp(GetTxtPropNetIpv4MntGateway));
			m_fGetTxtProp.Add(273,		new GetTextProp(GetTxtPropNetDnsPrimary));
			m_fGetTxtProp.Add(274,		new GetTextProp(GetTxtPropNetDnsSecondary));
			m_fGetTxtProp.Add(275,		new GetTextProp(GetTxtPropNetDnsDomainName));
			m_fGetTxtProp.Add(277,		new GetTextProp(GetTxtPropNetPortNumCam));
			m_fGetTxtProp.Add(280,		new GetTextProp(GetTxtPropNetIpv6CamIpAdr));
			m_fGetTxtProp.Add(281,		new GetTextProp(GetTxtPropNetIpv6CamPrefix));
			m_fGetTxtProp.Add(282,		new GetTextProp(GetTxtPropNetIpv6CamGateway));
			m_fGetTxtProp.Add(284,		new GetTextProp(GetTxtPropNetIpv6PcIpAdr));
			m_fGetTxtProp.Add(285,		new GetTextProp(GetTxtPropNetIpv6PcPrefix));
			m_fGetTxtProp.Add(286,		new GetTextProp(GetTxtPropNetIpv6PcGateway));
			m_fGetTxtProp.Add(288,		new GetTextProp(GetTxtPropNetIpv6MntIpAdr));
			m_fGetTxtProp.Add(289,		new GetTextProp(GetTxtPropNetIpv6MntPrefix));
			m_fGetTxtProp.Add(290,		new GetTextProp(GetTxtPropNetIpv6MntGateway));
			m_fGetTxtProp.Add(294,		new GetTextProp(GetTxtPropNetDdnsUserName));
			m_fGetTxtProp.Add(295,		new GetTextProp(GetTxtPropNetDdnsPassword));
			m_fGetTxtProp.Add(297,		new GetTextProp(GetTxtPropNetDdnsHostName));
			m_fGetTxtProp.Add(298,		new GetTextProp(GetTxtPropNetSnmpCommunity));
			m_fGetTxtProp.Add(299,		new GetTextProp(GetTxtPropNetSnmpContact));
			m_fGetTxtProp.Add(300,		new GetTextProp(GetTxtPropNetSnmpSystemName));
			m_fGetTxtProp.Add(301,		new GetTextProp(GetTxtPropNetSnmpLocation));
			m_fGetTxtProp.Add(302,		new GetTextProp(GetTxtPropNetPanpPort));
			m_fGetTxtProp.Add(304,		new GetTextProp(GetTxtPropNetPanpAddress));
			m_fGetTxtProp.Add(334,		new GetTextProp(GetTxtPropUsrAdminName));
			m_fGetTxtProp.Add(335,		new GetTextProp(GetTxtPropUsrAdminPassword));
			m_fGetTxtProp.Add(344,		new GetTextProp(GetTxtPropUsrUserName));
			m_fGetTxtProp.Add(345,		new GetTextProp(GetTxtPropUsrUserPassword));
			m_fGetTxtProp.Add(357,		new GetTextProp(GetTxtPropUsrHostIpAdr));
			m_fGetTxtProp.Add(358,		new GetTextProp(GetTxtPropUsrHostIpAdr1Oct));
			m_fGetTxtProp.Add(359,		new GetTextProp(GetTxtPropUsrHostIpAdr4Oct));
			m_fGetTxtProp.Add(426,		new GetTextProp(GetTxtPropNetDdnsUpdateHostName));
		}

		/// <summary>
		/// isEmpty() のメソッドテーブル作成
		/// </summary>
		protected virtual void CreateIsEmptyTable() {
			// Each key here has a matching key in CreateEraseTable, and the entry for a key takes
			// the same kind of handler in both tables: an IsEmpty_Idx key pairs with an Erase_Idx
			// key, and an IsEmpty_dIdx key with an Erase_dIdx key. Adding or changing an ID in one
			// table without the other leaves that table entry checkable but not erasable, or
			// erasable but not checkable.
			m_fIsEmpty = new Hashtable();
			m_fIsEmpty.Add(40,		new IsEmpty_Idx(IsEmptySysDateSummerTimeTblDisp));
			m_fIsEmpty.Add(55,		new IsEmpty_Idx(IsEmptyEmeCamRecTbl));
			m_fIsEmpty.Add(66,		new IsEmpty_Idx(IsEmptyEveTermTrmTbl));
			m_fIsEmpty.Add(77,		new IsEmpty_Idx(IsEmptyEveSiteCamTbl));
			m_fIsEmpty.Add(103,		new IsEmpty_Idx(IsEmptyEveCmdCamTbl));
			// IDs 124 and 144 use the _dIdx delegate kind and not _Idx, so a caller must cast the
			// looked-up value to that kind for these two keys. Casting to the wrong kind throws
			// InvalidCastException at run time, not at compile time.
			m_fIsEmpty.Add(124,		new IsEmpty_dIdx(IsEmptySchTimePeriodTblDisp));
			m_fIsEmpty.Add(144,		new IsEmpty_dIdx(IsEmptySchCamTbl));
			m_fIsEmpty.Add(149,		new IsEmpty_Idx(IsEmptySchSpecialTbl));
			m_fIsEmpty.Add(197,		new IsEmpty_Idx(IsEmptyCamNetworkTbl));
			m_fIsEmpty.Add(206,		new IsEmpty_Idx(IsEmptyCamStep1seqTbl));
			m_fIsEmpty.Add(209,		new IsEmpty_Idx(IsEmptyCamStep4seqTbl));
			m_fIsEmpty.Add(240,		new IsEmpty_Idx(IsEmptySrvMailToAdrTbl));
			m_fIsEmpty.Add(278,		new IsEmpty_Idx(IsEmptyNetPortFwCamTbl));
			m_fIsEmpty.Add(305,		new IsEmpty_Idx(IsEmptyNetPanpAddressTbl));
			m_fIsEmpty.Add(355,		new IsEmpty_Idx(IsEmptyUsrUserTbl));
			m_fIsEmpty.Add(367,		new IsEmpty_Idx(IsEmptyUsrHostTbl));
		}

		/// <summary>
		/// Erase() のメソッドテーブル作成
		/// </summary>
		protected virtual void CreateEraseTable() {
			// The keys and the handler kind for each key repeat those in CreateIsEmptyTable, in
			// the same order. Hashtable.Add throws ArgumentException on a duplicate ID, and an ID
			// left out of this table returns null from the indexer.
			m_fErase = new Hashtable();
			m_fErase.Add(40,		new Erase_Idx(EraseSysDateSummerTimeTblDisp));
			m_fErase.Add(55,		new Erase_Idx(EraseEmeCamRecTbl));
			m_fErase.Add(66,		new Erase_Idx(EraseEveTermTrmTbl));
			m_fErase.Add(77,		new Erase_Idx(EraseEveSiteCamTbl));
			m_fErase.Add(103,		new Erase_Idx(EraseEveCmdCamTbl));
			// IDs 124 and 144 take Erase_dIdx and not Erase_Idx, matching their IsEmpty_dIdx
			// entries. A caller must cast the looked-up value to the delegate kind that matches
			// its key.
			m_fErase.Add(124,		new Erase_dIdx(EraseSchTimePeriodTblDisp));
			m_fErase.Add(144,		new Erase_dIdx(EraseSchCamTbl));
			m_fErase.Add(149,		new Erase_Idx(EraseSchSpecialTbl));
			m_fErase.Add(197,		new Erase_Idx(EraseCamNetworkTbl));
			m_fErase.Add(206,		new Erase_Idx(EraseCamStep1seqTbl));
			m_fErase.Add(209,		new Erase_Idx(EraseCamStep4seqTbl));
			m_fErase.Add(240,		new Erase_Idx(EraseSrvMailToAdrTbl));
			m_fErase.Add(278,		new Erase_Idx(EraseNetPortFwCamTbl));
			m_fErase.Add(305,		new Erase_Idx(EraseNetPanpAddressTbl));
			m_fErase.Add(355,		new Erase_Idx(EraseUsrUserTbl));
			m_fErase.Add(367,		new Erase_Idx(EraseUsrHostTbl));
		}
	}
}
