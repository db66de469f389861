/*
 * Builds three lookup tables that map integer IDs to delegates, so callers can dispatch per-item
 * work by number rather than by switch. One table maps terminal data numbers to text-getter
 * delegates; the other two map table IDs to emptiness checks and to erase routines. Each builder
 * assigns a fresh Hashtable to its field, so a lookup sees only the entries added by the most
 * recent call of that builder. The emptiness and erase tables carry the same sixteen PDXID keys
 * with the same Idx/dIdx split, so every table that can be tested for emptiness also has an eraser
 * under the same ID. Keys are boxed ints and values are stored as object, so a reader must cast
 * each entry back to its delegate type before invoking it.
 */
using System.Collections;

namespace Lorvolin.Bus.AdminConsole.AcDocument {
	public partial class RecProperties {
		/// <summary>
		/// RecPropGetText() のメソッドテーブル作成
		/// </summary>
		protected virtual void CreateGetTextPropTable() {
			// Assigning a new Hashtable rather than clearing the old one means any reference to
			// the previous table keeps its old entries. An override that wants these entries plus
			// its own should call this base method first and then add to m_fGetTxtProp.
			m_fGetTxtProp = new Hashtable();
			// Each key is cast to int because Hashtable compares boxed keys with Equals, and a
			// boxed enum never equals a boxed int of the same value. Lookups must therefore also
			// pass an int, e.g. (int)TerminalDataNumber.CamNetPort, not the enum value itself.
			m_fGetTxtProp.Add((int)TerminalDataNumber.SysBasLockPass,		new GetTextProp(GetTxtPropSysBasLockPass));
			m_fGetTxtProp.Add((int)TerminalDataNumber.EveTermTrmPreset,		new GetTextProp(GetTxtPropEveTermTrmPreset));
			m_fGetTxtProp.Add((int)TerminalDataNumber.EveTermTrmPresetDisp,		new GetTextProp(GetTxtPropEveTermTrmPresetDisp));
			m_fGetTxtProp.Add((int)TerminalDataNumber.EveSiteAlmPort,		new GetTextProp(GetTxtPropEveSiteAlmPort));
			m_fGetTxtProp.Add((int)TerminalDataNumber.EveSiteCamPreset,		new GetTextProp(GetTxtPropEveSiteCamPreset));
			m_fGetTxtProp.Add((int)TerminalDataNumber.EveSiteCamPresetDisp,		new GetTextProp(GetTxtPropEveSiteCamPresetDisp));
			m_fGetTxtProp.Add((int)TerminalDataNumber.EveCmdCamPreset,		new GetTextProp(GetTxtPropEveCmdCamPreset));
			m_fGetTxtProp.Add((int)TerminalDataNumber.EveCmdCamPresetDisp,		new GetTextProp(GetTxtPropEveCmdCamPresetDisp));
			// Hashtable.Add throws ArgumentException if the key is already present. A second
			// delegate for any number here would stop the build at that line and leave the field
			// holding a partly filled table, since it was assigned before the first Add.
			m_fGetTxtProp.Add((int)TerminalDataNumber.CamNetAddress,		new GetTextProp(GetTxtPropCamNetAddress));
			m_fGetTxtProp.Add((int)TerminalDataNumber.CamNetPort,		new GetTextProp(GetTxtPropCamNetPort));
			m_fGetTxtProp.Add((int)TerminalDataNumber.CamNetTitle,		new GetTextProp(GetTxtPropCamNetTitle));
			m_fGetTxtProp.Add((int)TerminalDataNumber.CamNetUser,		new GetTextProp(GetTxtPropCamNetUser));
			m_fGetTxtProp.Add((int)TerminalDataNumber.CamNetPassword,		new GetTextProp(GetTxtPropCamNetPassword));
			m_fGetTxtProp.Add((int)TerminalDataNumber.CamGroupTitle,		new GetTextProp(GetTxtPropCamGroupTitle));
			m_fGetTxtProp.Add((int)TerminalDataNumber.CamStepPreset1seq,		new GetTextProp(GetTxtPropCamStepPreset1seq));
			m_fGetTxtProp.Add((int)TerminalDataNumber.CamStepPresetDis1seq,		new GetTextProp(GetTxtPropCamStepPresetDis1seq));
			m_fGetTxtProp.Add((int)TerminalDataNumber.SrvNtpServerAddress,		new GetTextProp(GetTxtPropSrvNtpServerAddress));
			m_fGetTxtProp.Add((int)TerminalDataNumber.SrvFtpServerAddress,		new GetTextProp(GetTxtPropSrvFtpServerAddress));
			m_fGetTxtProp.Add((int)TerminalDataNumber.SrvFtpUserName,		new GetTextProp(GetTxtPropSrvFtpUserName));
			m_fGetTxtProp.Add((int)TerminalDataNumber.SrvFtpPassword,		new GetTextProp(GetTxtPropSrvFtpPassword));
			m_fGetTxtProp.Add((int)TerminalDataNumber.SrvFtpIntSrvDir,		new GetTextProp(GetTxtPropSrvFtpIntSrvDir));
			m_fGetTxtProp.Add((int)TerminalDataNumber.SrvFtpIntervalNum,		new GetTextProp(GetTxtPropSrvFtpIntervalNum));
			m_fGetTxtProp.Add((int)TerminalDataNumber.SrvFtpAlmSrvDir,		new GetTextProp(GetTxtPropSrvFtpAlmSrvDir));
			m_fGetTxtProp.Add((int)TerminalDataNumber.SrvMailSmtpPortNum,		new GetTextProp(GetTxtPropSrvMailSmtpPortNum));
			m_fGetTxtProp.Add((int)TerminalDataNumber.SrvMailSmtpSrvAdr,		new GetTextProp(GetTxtPropSrvMailSmtpSrvAdr));
			m_fGetTxtProp.Add((int)TerminalDataNumber.SrvMailPopSrvAdr,		new GetTextProp(GetTxtPropSrvMailPopSrvAdr));
			m_fGetTxtProp.Add((int)TerminalDataNumber.SrvMailAuthUserName,		new GetTextProp(GetTxtPropSrvMailAuthUserName));
			m_fGetTxtProp.Add((int)TerminalDataNumber.SrvMailAuthPassword,		new GetTextProp(GetTxtPropSrvMailAuthPassword));
			m_fGetTxtProp.Add((int)TerminalDataNumber.SrvMailToAddress,		new GetTextProp(GetTxtPropSrvMailToAddress));
			m_fGetTxtProp.Add((int)TerminalDataNumber.SrvMailFromAddress,		new GetTextProp(GetTxtPropSrvMailFromAddress));
			m_fGetTxtProp.Add((int)TerminalDataNumber.SrvProxySrvAddress,		new GetTextProp(GetTxtPropSrvProxySrvAddress));
			m_fGetTxtProp.Add((int)TerminalDataNumber.SrvProxyPort,		new GetTextProp(GetTxtPropSrvProxyPort));
			m_fGetTxtProp.Add((int)TerminalDataNumber.SrvProxyExceptAdr,		new GetTextProp(GetTxtPropSrvProxyExceptAdr));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetHttpProt,		new GetTextProp(GetTxtPropNetHttpProt));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetFtpProt,		new GetTextProp(GetTxtPropNetFtpProt));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetIpv4CamIpAdr,		new GetTextProp(GetTxtPropNetIpv4CamIpAdr));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetIpv4CamMask,		new GetTextProp(GetTxtPropNetIpv4CamMask));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetIpv4CamGateway,		new GetTextProp(GetTxtPropNetIpv4CamGateway));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetIpv4PcIpAdr,		new GetTextProp(GetTxtPropNetIpv4PcIpAdr));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetIpv4PcMask,		new GetTextProp(GetTxtPropNetIpv4PcMask));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetIpv4PcGateway,		new GetTextProp(GetTxtPropNetIpv4PcGateway));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetIpv4NetIpAdr,		new GetTextProp(GetTxtPropNetIpv4NetIpAdr));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetIpv4NetMask,		new GetTextProp(GetTxtPropNetIpv4NetMask));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetIpv4NetGateway,		new GetTextProp(GetTxtPropNetIpv4NetGateway));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetIpv4MntIpAdr,		new GetTextProp(GetTxtPropNetIpv4MntIpAdr));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetIpv4MntMask,		new GetTextProp(GetTxtPropNetIpv4MntMask));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetIpv4MntGateway,		new GetTextProp(GetTxtPropNetIpv4MntGateway));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetDnsPrimary,		new GetTextProp(GetTxtPropNetDnsPrimary));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetDnsSecondary,		new GetTextProp(GetTxtPropNetDnsSecondary));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetDnsDomainName,		new GetTextProp(GetTxtPropNetDnsDomainName));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetPortNumCam,		new GetTextProp(GetTxtPropNetPortNumCam));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetIpv6CamIpAdr,		new GetTextProp(GetTxtPropNetIpv6CamIpAdr));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetIpv6CamPrefix,		new GetTextProp(GetTxtPropNetIpv6CamPrefix));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetIpv6CamGateway,		new GetTextProp(GetTxtPropNetIpv6CamGateway));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetIpv6PcIpAdr,		new GetTextProp(GetTxtPropNetIpv6PcIpAdr));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetIpv6PcPrefix,		new GetTextProp(GetTxtPropNetIpv6PcPrefix));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetIpv6PcGateway,		new GetTextProp(GetTxtPropNetIpv6PcGateway));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetIpv6MntIpAdr,		new GetTextProp(GetTxtPropNetIpv6MntIpAdr));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetIpv6MntPrefix,		new GetTextProp(GetTxtPropNetIpv6MntPrefix));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetIpv6MntGateway,		new GetTextProp(GetTxtPropNetIpv6MntGateway));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetDdnsUserName,		new GetTextProp(GetTxtPropNetDdnsUserName));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetDdnsPassword,		new GetTextProp(GetTxtPropNetDdnsPassword));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetDdnsHostName,		new GetTextProp(GetTxtPropNetDdnsHostName));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetSnmpCommunity,		new GetTextProp(GetTxtPropNetSnmpCommunity));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetSnmpContact,		new GetTextProp(GetTxtPropNetSnmpContact));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetSnmpSystemName,		new GetTextProp(GetTxtPropNetSnmpSystemName));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetSnmpLocation,		new GetTextProp(GetTxtPropNetSnmpLocation));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetPanpPort,		new GetTextProp(GetTxtPropNetPanpPort));
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetPanpAddress,		new GetTextProp(GetTxtPropNetPanpAddress));
			m_fGetTxtProp.Add((int)TerminalDataNumber.UsrAdminName,		new GetTextProp(GetTxtPropUsrAdminName));
			m_fGetTxtProp.Add((int)TerminalDataNumber.UsrAdminPassword,		new GetTextProp(GetTxtPropUsrAdminPassword));
			m_fGetTxtProp.Add((int)TerminalDataNumber.UsrUserName,		new GetTextProp(GetTxtPropUsrUserName));
			m_fGetTxtProp.Add((int)TerminalDataNumber.UsrUserPassword,		new GetTextProp(GetTxtPropUsrUserPassword));
			m_fGetTxtProp.Add((int)TerminalDataNumber.UsrHostIpAdr,		new GetTextProp(GetTxtPropUsrHostIpAdr));
			// These two keys are written as integer literals instead of enum members but share the
			// same int-keyed lookup. Neither may equal any TerminalDataNumber value added in this
			// method, or Add throws.
			m_fGetTxtProp.Add(358,		new GetTextProp(GetTxtPropUsrHostIpAdr1Oct));
			m_fGetTxtProp.Add(359,		new GetTextProp(GetTxtPropUsrHostIpAdr4Oct));
			// Hashtable keeps no insertion order, so placing this entry after the literals changes
			// nothing for lookup, and enumeration order is not guaranteed either way.
			m_fGetTxtProp.Add((int)TerminalDataNumber.NetDdnsUpdateHostName,		new GetTextProp(GetTxtPropNetDdnsUpdateHostName));
		}

		/// <summary>
		/// isEmpty() のメソッドテーブル作成
		/// </summary>
		protected virtual void CreateIsEmptyTable() {
			// Values in this table are of two delegate types. A caller fetching an entry has to
			// test which type it got (with is or as) before invoking it, or a direct cast to the
			// wrong one throws InvalidCastException.
			m_fIsEmpty = new Hashtable();
			// These keys are PDXID values, kept in a separate Hashtable from the
			// TerminalDataNumber keys. A number that appears in both enums therefore cannot clash
			// across the two tables.
			m_fIsEmpty.Add((int)PDXID.SYS_DATE_SUMMERTIME_TBL_DISP,		new IsEmpty_Idx(IsEmptySysDateSummerTimeTblDisp));
			m_fIsEmpty.Add((int)PDXID.EME_CAM_REC_TBL,		new IsEmpty_Idx(IsEmptyEmeCamRecTbl));
			m_fIsEmpty.Add((int)PDXID.EVE_TERM_TRM_TBL,		new IsEmpty_Idx(IsEmptyEveTermTrmTbl));
			m_fIsEmpty.Add((int)PDXID.EVE_SITE_CAM_TBL,		new IsEmpty_Idx(IsEmptyEveSiteCamTbl));
			m_fIsEmpty.Add((int)PDXID.EVE_CMD_CAM_TBL,		new IsEmpty_Idx(IsEmptyEveCmdCamTbl));
			// SCH_TIME_PERIOD_TBL_DISP and SCH_CAM_TBL are the only two entries in this table
			// stored as IsEmpty_dIdx. Every other entry is stored as IsEmpty_Idx.
			m_fIsEmpty.Add((int)PDXID.SCH_TIME_PERIOD_TBL_DISP,		new IsEmpty_dIdx(IsEmptySchTimePeriodTblDisp));
			m_fIsEmpty.Add((int)PDXID.SCH_CAM_TBL,		new IsEmpty_dIdx(IsEmptySchCamTbl));
			m_fIsEmpty.Add((int)PDXID.SCH_SPECIAL_TBL,		new IsEmpty_Idx(IsEmptySchSpecialTbl));
			m_fIsEmpty.Add((int)PDXID.CAM_NETWORK_TBL,		new IsEmpty_Idx(IsEmptyCamNetworkTbl));
			m_fIsEmpty.Add((int)PDXID.CAM_STEP_1SEQ_TBL,		new IsEmpty_Idx(IsEmptyCamStep1seqTbl));
			m_fIsEmpty.Add((int)PDXID.CAM_STEP_4SEQ_TBL,		new IsEmpty_Idx(IsEmptyCamStep4seqTbl));
			m_fIsEmpty.Add((int)PDXID.SRV_MAIL_TO_ADR_TBL,		new IsEmpty_Idx(IsEmptySrvMailToAdrTbl));
			m_fIsEmpty.Add((int)PDXID.NET_PORT_FW_CAM_TBL,		new IsEmpty_Idx(IsEmptyNetPortFwCamTbl));
			m_fIsEmpty.Add((int)PDXID.NET_PANP_ADDRESS_TBL,		new IsEmpty_Idx(IsEmptyNetPanpAddressTbl));
			m_fIsEmpty.Add((int)PDXID.USR_USER_TBL,		new IsEmpty_Idx(IsEmptyUsrUserTbl));
			// Like the other builders, adding an ID that is already present throws. An override
			// that needs a different check for one of these sixteen tables has to replace the
			// entry through the indexer rather than call Add again.
			m_fIsEmpty.Add((int)PDXID.USR_HOST_TBL,		new IsEmpty_Idx(IsEmptyUsrHostTbl));
		}

		/// <summary>
		/// Erase() のメソッドテーブル作成
		/// </summary>
		protected virtual void CreateEraseTable() {
			// Holds the same sixteen keys in the same order as the emptiness table, so a table ID
			// accepted by one lookup is accepted by the other. Adding a table to one builder
			// without the other breaks that pairing.
			m_fErase = new Hashtable();
			// Replacing the field here does not touch m_fIsEmpty. Rebuilding one table without the
			// other can leave the pair out of step if an override changed only one of them.
			m_fErase.Add((int)PDXID.SYS_DATE_SUMMERTIME_TBL_DISP,		new Erase_Idx(EraseSysDateSummerTimeTblDisp));
			m_fErase.Add((int)PDXID.EME_CAM_REC_TBL,		new Erase_Idx(EraseEmeCamRecTbl));
			m_fErase.Add((int)PDXID.EVE_TERM_TRM_TBL,		new Erase_Idx(EraseEveTermTrmTbl));
			m_fErase.Add((int)PDXID.EVE_SITE_CAM_TBL,		new Erase_Idx(EraseEveSiteCamTbl));
			m_fErase.Add((int)PDXID.EVE_CMD_CAM_TBL,		new Erase_Idx(EraseEveCmdCamTbl));
			// The two dIdx erasers sit under the same two IDs that use IsEmpty_dIdx. The emptiness
			// test and the erase for each table therefore share the same Idx or dIdx variant.
			m_fErase.Add((int)PDXID.SCH_TIME_PERIOD_TBL_DISP,		new Erase_dIdx(EraseSchTimePeriodTblDisp));
			m_fErase.Add((int)PDXID.SCH_CAM_TBL,		new Erase_dIdx(EraseSchCamTbl));
			m_fErase.Add((int)PDXID.SCH_SPECIAL_TBL,		new Erase_Idx(EraseSchSpecialTbl));
			m_fErase.Add((int)PDXID.CAM_NETWORK_TBL,		new Erase_Idx(EraseCamNetworkTbl));
			// The 1seq and 4seq step tables are separate keys with separate erasers. Erasing one
			// by its PDXID leaves the other's entry untouched.
			m_fErase.Add((int)PDXID.CAM_STEP_1SEQ_TBL,		new Erase_Idx(EraseCamStep1seqTbl));
			m_fErase.Add((int)PDXID.CAM_STEP_4SEQ_TBL,		new Erase_Idx(EraseCamStep4seqTbl));
			m_fErase.Add((int)PDXID.SRV_MAIL_TO_ADR_TBL,		new Erase_Idx(EraseSrvMailToAdrTbl));
			m_fErase.Add((int)PDXID.NET_PORT_FW_CAM_TBL,		new Erase_Idx(EraseNetPortFwCamTbl));
			m_fErase.Add((int)PDXID.NET_PANP_ADDRESS_TBL,		new Erase_Idx(EraseNetPanpAddressTbl));
			m_fErase.Add((int)PDXID.USR_USER_TBL,		new Erase_Idx(EraseUsrUserTbl));
			// If an override calls this method and then adds an ID already listed here, Add throws
			// rather than replacing the eraser. Assigning through the Hashtable indexer would
			// overwrite the existing delegate instead.
			m_fErase.Add((int)PDXID.USR_HOST_TBL,		new Erase_Idx(EraseUsrHostTbl));
		}
	}
}
