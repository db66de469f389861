/*
 * Static validation and conversion helpers for one camera family's configuration values, keyed
 * throughout by a camera index no. Most chk_ methods report whether an integer setting is one of a
 * fixed set of codes or lies in a range, using either a switch list or a
 * subtract-and-cast-to-unsigned compare. Address, port and name checks hand part or all of the
 * work to SaCamStdafx2. The put_ methods store a value for camera no, or try to, and log a message
 * from SaCamStrData through SaCamStdafx2.errpr_log when the lower-level put fails. Type and
 * version text live in the shared SaCamStdafx2.camType and camVersion arrays, so getters and
 * setters for the same no see each other's changes. get_item_502 reads one item out of a block of
 * text, steered by the key and mode kept in row 0 of a conversion table.
 */
using System;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
public partial class CamNP502Ext
{
	/// <summary>
	/// Offsets and lengths for a text record; SYSCAME11_LEN and SYSCAME1_LEN both equal 4+10 = 14,
	/// the same value len_sys502E1 returns. Several members share a value (SYSCAME11_OFS and Dummy
	/// are both 0, and the two _TX lengths are both 4), so converting one of these numbers back to
	/// a name does not give a unique member.
	/// </summary>
	public enum eSysCam {
		SYSCAME11_OFS_TX	= 10,		/* Nickname */
		SYSCAME11_LEN_TX	= 4,		/* <CR>    <LF>    <00h><00h> */
		SYSCAME1_LEN_TX		= 4,		/* <CR>    <LF>    <00h><00h> */
		SYSCAME11_OFS		= 0,
		SYSCAME11_LEN		= 4+10,	/* <CR>    <LF>    <00h><00h> */
		SYSCAME1_LEN		= 4+10,	/* <CR>    <LF>    <00h><00h> */
		Dummy				= 0
	}
	/* +++ edit_sel_502 +++ */
	static private	int edit_sel_502_no = 0;
	/* --- edit_sel_502 --- */
	/* ------------------------------------------------------------------------ */
	private CamNP502Ext() {
	}

	/// <summary>
	/// A fixed size constant; it does not depend on the camera or on any state.
	/// </summary>
	public static int len_sys502Z() {
		return 1000;
	}

	/* ------------------------------------------------------------------------ */
	public static int len_sysD502() {
		// The same value TCNF_FileSystem502Size gives for a camera whose version is below 999;
		// only that method also covers the 19436 case.
		return 19434;
	}

	/// <summary>
	/// 14 matches SYSCAME11_LEN and SYSCAME1_LEN in eSysCam, that is 4 trailer bytes plus 10.
	/// </summary>
	public static int len_sys502E1() {
		return 14;
	}

	/* ------------------------------------------------------------------------ */
	public static void AllDataCheck_502() {
	}
/* ------------------------------------------------------------------------ */
	public static string get_camType_502(int no) {
		// A null or empty entry yields "" without calling Add_K; otherwise the stored text for
		// camera no is returned as shaped by SaCamStdafx2.Add_K, not as the raw entry. no must be
		// a valid index into camType.
		if (! string.IsNullOrEmpty(SaCamStdafx2.camType[no])) {
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.camType[no]);
		}
		return "";
	}

	/* ------------------------------------------------------------------------ */
	public static bool put_camType_502(int no, string ss) {
		// When Del_Ck reports true, the method returns false at once and the stored value stays as
		// it was; this is the only rejection path that keeps the old entry.
		if (SaCamStdafx2.Del_Ck(no, ss)) {
			return false;
		}
		ss = SaCamStdafx2.Del_K(no, ss);
		// The slot is cleared before the empty and length checks, so an empty or over-long input
		// leaves camType[no] empty rather than holding its previous text.
		SaCamStdafx2.camType[no] = string.Empty;
		if (ss == null || ss.Length == 0) {
			return false;
		}
		// More than 50 characters is refused, and 50 is also the limit handed to ssCharCopy, so an
		// accepted string always fits the copy. For example, a 51-character value returns false
		// with the slot already emptied.
		if (ss.Length > 50) {
			return false;
		}
		// The copy writes into the array element through ref, so the result lands in the shared
		// SaCamStdafx2.camType entry for camera no.
		SaCamStdafx2.ssCharCopy(ref (SaCamStdafx2.camType[no]), ss, 50);
		return true;
	}
/* ------------------------------------------------------------------------ */
	public static string get_camVersion_502(int no) {
		// Same pattern as get_camType_502, reading SaCamStdafx2.camVersion instead.
		if (! string.IsNullOrEmpty(SaCamStdafx2.camVersion[no])) {
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.camVersion[no]);
		}
		return "";
	}

	/* ------------------------------------------------------------------------ */
	public static bool put_camVersion_502(int no, string ss) {
		// Same order as put_camType_502: Del_Ck rejection first, then Del_K, then the slot is
		// emptied before the empty and 50-character checks, so a rejected version string also
		// wipes the stored one.
		if (SaCamStdafx2.Del_Ck(no, ss)) {
			return false;
		}
		ss = SaCamStdafx2.Del_K(no, ss);
		SaCamStdafx2.camVersion[no] = string.Empty;
		if (ss == null || ss.Length == 0) {
			return false;
		}
		if (ss.Length > 50) {
			return false;
		}
		SaCamStdafx2.ssCharCopy(ref (SaCamStdafx2.camVersion[no]), ss, 50);
		return true;
	}
/* ------------------------------------------------------------------------ */
	public static bool chk_ucTimeDisp_502(int usVal) {		switch (usVal) {
			// Each switch-based chk_ method returns true only for its listed codes; any other int,
			// including negatives, reaches default and returns false. Here 0, 1 and 2 are allowed.
			case 0:
			case 1:
			case 2:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucDisplayFormat_502(int usVal) {		switch (usVal) {
			// Display format codes run from 1 to 5; 0 is not accepted here, unlike in
			// chk_ucTimeDisp_502.
			case 1:
			case 2:
			case 3:
			case 4:
			case 5:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucSummerTime_502(int ucVal) {		switch (ucVal) {
			// A two-state flag, 0 or 1. Many checks below, such as bright display, LED, event
			// alarm and turn-over, apply this same 0/1 rule.
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucCharSize_502(int ucVal) {		switch (ucVal) {
			// Character size 0 to 2; the order of the case labels has no effect on the switch.
			case 2:
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucBrightDisp_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucLed_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucCharPosition_502(int ucVal) {		switch (ucVal) {
			// Accepts 0 through 4; the cases are listed out of order but together cover the whole
			// range.
			case 0:
			case 1:
			case 3:
			case 2:
			case 4:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucEventAlarm_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}

	/* ------------------------------------------------------------------------ */
	public static bool chk_uhEventPort_502(int ucVal) {
		// Port validity is decided entirely by SaCamStdafx2.chk_PortNo2, without the extra
		// even-number and range rules that the media port checks add.
		return (SaCamStdafx2.chk_PortNo2(ucVal));
	}

	/* ------------------------------------------------------------------------ */
	public static bool chk_ucTurnOver_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucPluginDl_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucTimeRegulation_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_usGetInterval_502(int ulVal) {
		// Subtracting 1 and casting to ushort folds both ends into one compare. 1 becomes 0 and 24
		// becomes 23, and both are accepted. 0 becomes 65535 and 25 becomes 24, and both are
		// rejected.
		if( (ushort)(ulVal - 1) > 23 )
		{
			return false;
		}
		return true;
	}
/* ------------------------------------------------------------------------ */
	public static bool chk_ucTimeZone_502(int ulVal) {		
		// The uint cast works the same way for a range of 1 to 74: 74 - 1 = 73 passes, 75 - 1 = 74
		// fails, and 0 - 1 wraps to 4294967295 and fails.
		if( (uint)(ulVal - 1) > 73 )
		{
			return false;
		}
		return true;
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucSdcard_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucNoticeRatio_502(int uhVal) {		switch (uhVal) {
			// Only these five values pass; values between them, such as 3 or 15, are refused.
			case 50:
			case 20:
			case 10:
			case 5:
			case 2:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucSdRecMode_502(int usVal) {		switch (usVal) {
			// 1 to 3; 0 fails.
			case 1:
			case 2:
			case 3:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucSdRecPtn_502(int usVal) {		switch (usVal) {
			// 1 or 2.
			case 1:
			case 2:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_hSdRecInterval_502(int hVal) {		switch (hVal) {
			// 1000, 2000, 3000, 5000 and 10000 are the whole set, listed from largest to smallest.
			case 10000:
			case 5000:
			case 3000:
			case 2000:
			case 1000:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_uhSdRecNum_502(int hVal) {		switch (hVal) {
			// Twelve fixed counts from 10 to 5000; a value between two steps, such as 40, fails.
			case 10:
			case 20:
			case 30:
			case 50:
			case 100:
			case 200:
			case 300:
			case 500:
			case 1000:
			case 2000:
			case 3000:
			case 5000:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_uhSdRecResolution_502(int hVal) {		switch (hVal) {
			// 1, 2 and 6 form the resolution code set shared by the MPEG, alarm, FTP and system
			// JPEG resolution checks; chk_uhJpegResolution_502 adds 9.
			case 1:
			case 2:
			case 6:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucAlmLog_502A(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucLocalLog_502A(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucFtpLog_502A(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucPictureMode_502(int hVal) {		switch (hVal) {
			// 1 to 3, listed out of order.
			case 1:
			case 3:
			case 2:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_uhJpegInterval_502(int hVal) {		switch (hVal) {
			// chk_System_uhJpegInterval_502 holds an identical list; the two are separate
			// switches, so each one must be edited on its own.
			case 10:
			case 20:
			case 33:
			case 50:
			case 100:
			case 200:
			case 300:
			case 500:
			case 600:
			case 1000:
			case 1500:
			case 3000:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_uhJpegResolution_502(int hVal) {		switch (hVal) {
			// Adds 9 to the 1, 2, 6 set used by the other resolution checks.
			case 1:
			case 2:
			case 6:
			case 9:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_uhJpegQuality_502(int hVal) {		if( hVal <= 9 ) {
			return true;
		}
		return false;
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucTransmitMode_502(int uhVal) {		switch (uhVal) {
			case 0:
			case 1:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_uhRtspPort_502(int uhVal) {	//RTSP Port(cam)
		// The argument is ignored, so this check never rejects any port value.
		return true;		// (disable)
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_uhMpegTransmit_502(int hVal) {		switch (hVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_uhMpegBandwidth_502(int hVal) {		switch (hVal) {
			// Codes 1 to 9 match the rates get_uhMpegBandwidth2_502 returns. Codes 10 to 15 also
			// pass here, but that method maps them to 4096, as it does any code it does not list.
			case 1:	/* タ64kbps */
			case 2:	/* タ128kbps */
			case 3:	/* タ256kbps */
			case 4:	/* タ512kbps */
			case 5:	/* タ1024kbps */
			case 6:	/* タ1536kbps */
			case 7:	/* タ2048kbps */
			case 8:	/* タ3072kbps */
			case 9:	/* タ4096kbps */
			case 10:
			case 11:
			case 12:
			case 13:
			case 14:
			case 15:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_uhMpegResolution_502(int hVal) {		switch (hVal) {
			// The same 1, 2, 6 resolution set.
			case 1:
			case 2:
			case 6:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_uhMpegQuality_502(int hVal) {		switch (hVal) {
			// 1 to 3.
			case 1:
			case 2:
			case 3:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucFramerate_502(int uhVal) {		switch (uhVal) {
			// Eight fixed rates from 100 to 3000, compared exactly with no scaling.
			case 100:
			case 300:
			case 500:
			case 750:
			case 1000:
			case 1500:
			case 2000:
			case 3000:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_uhMpegIvop_502(int hVal) {		switch (hVal) {
			// Any code from 1 to 8.
			case 1:
			case 2:
			case 3:
			case 4:
			case 5:
			case 6:
			case 7:
			case 8:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_uhMpegUnimulti_502(int hVal) {		switch (hVal) {
			// 0, 1 and 2.
			case 0:
			case 1:
			case 2:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_uhVideoUnicastPort_502(int uhVal) {
		// Odd numbers are refused first, so only even ports reach the range test and the
		// chk_PortNo2 test.
		if( (uhVal % 2) != 0 ) {
			return false;
		}
		// Subtracting 1024 and casting to ushort reduces the range test to one compare against
		// 48976. 1024 gives 0 and 50000 gives 48976, and both are kept. 1022 gives 65534 and 50002
		// gives 48978, and both are rejected.
		if( (ushort)(uhVal + (-1024)) > (50000 - 1024) ) {
			return false;
		}
		// Only after the even and 1024 to 50000 rules does SaCamStdafx2.chk_PortNo2 have the last
		// word.
		return (SaCamStdafx2.chk_PortNo2(uhVal));
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_uhAudioUnicastPort_502(int uhVal) {
		// Same even, 1024 to 50000 and chk_PortNo2 rules as the video unicast port.
		if( (uhVal % 2) != 0 ) {
			return false;
		}
		if( (ushort)(uhVal + (-1024)) > (50000 - 1024) ) {
			return false;
		}
		return (SaCamStdafx2.chk_PortNo2(uhVal));
	}
	/* ------------------------------------------------------------------------ */
	public static unsafe bool chk_sMulticastAddr_IPv6_502(sbyte* pInIpAddr) {
		// The pointer is passed on unchanged, and the result is whatever
		// SaCamStdafx2.chk_sMulticastAddr_IPv6 decides.
		return SaCamStdafx2.chk_sMulticastAddr_IPv6(pInIpAddr);
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_uhMulticastPort_502(int uhVal) {
		// Multicast ports follow the same even, 1024 to 50000 and chk_PortNo2 rules.
		if( (uhVal % 2) != 0 ) {
			return false;
		}
		if( (ushort)(uhVal + (-1024)) > (50000 - 1024) ) {
			return false;
		}
		return (SaCamStdafx2.chk_PortNo2(uhVal));
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_uhMulticastTtl_502(int uhVal) {
		// TTL must be 1 to 254. 0 wraps to 65535 and fails, 254 becomes 253 and passes, and 255
		// becomes 254 and fails.
		if( (ushort)(uhVal + (-1)) > (254 - 1) ) {
			return false;
		}
		return true;
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucRtsp_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucFrameratePriority_502(int uhVal) {		switch (uhVal) {
			// 0 or 1.
			case 0:
			case 1:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static unsafe bool chk_cCameraName_502(sbyte* ptr) {
		// Validation is done entirely by SaCamStdafx2.chk_cCameraName on the buffer the caller
		// supplies.
		return SaCamStdafx2.chk_cCameraName(ptr);
	}
	/* ------------------------------------------------------------------------ */
	public static unsafe bool chk_cCameraName2_502(string ss) {
		// A null string is refused before any conversion or marshaling.
		if( ss == null ) {
			return false;
		}
		// The managed string is first converted by conv_from_cCameraName_502. It is then copied to
		// unmanaged ANSI memory so that the pointer-based chk_cCameraName can read it.
		ss = conv_from_cCameraName_502( ss );
		return (SaCamStdafx2.chk_cCameraName( ((sbyte*)(Marshal.StringToHGlobalAnsi( ss ).ToPointer())) ));
	}

/* ------------------------------------------------------------------------ */
	public static bool chk_ucIndication_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucUseVoice_502(int ucVal) {		switch (ucVal) {
			// 0 to 4.
			case 0:
			case 1:
			case 2:
			case 3:
			case 4:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucAudioBitrate_502(int ucVal) {
		switch (ucVal) {
			// Only 0 and 2; 1 is not an accepted bitrate code.
			case 2:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucMikeSensitivity_502(int ucVal) {		switch (ucVal) {
			// 0 to 6.
			case 0:
			case 1:
			case 2:
			case 3:
			case 4:
			case 5:
			case 6:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucSendInterval_502(int ucVal) {		switch (ucVal) {
			// Allows 0 to 7; the _11x variant below stops at 4.
			case 0:
			case 1:
			case 7:
			case 2:
			case 3:
			case 4:
			case 5:
			case 6:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucSendInterval_502_11x(int ucVal) {		switch (ucVal) {
			// A narrower set than chk_ucSendInterval_502: only 0 through 4.
			case 0:
			case 1:
			case 2:
			case 3:
			case 4:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucSpeakerSensitivity_502(int ucVal) {		switch (ucVal) {
			// 0 to 3.
			case 0:
			case 1:
			case 2:
			case 3:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucVoiceOutInterval_502(int ucVal) {		switch (ucVal) {
			// 3 to 6. The _11x variant accepts 2 and 4 to 7 instead, so 3 is valid here and not
			// there, and 7 is valid there and not here.
			case 3:
			case 4:
			case 5:
			case 6:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucVoiceOutInterval_502_11x(int ucVal) {		switch (ucVal) {
			case 2:
			case 4:
			case 5:
			case 6:
			case 7:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_uhVoiceOutPort_502(int uhVal) {
		// Voice output port: even, 1024 to 50000, then chk_PortNo2, as with the other media ports.
		if( (uhVal % 2) != 0 ) {
			return false;
		}
		if( (ushort)(uhVal + (-1024)) > (50000 - 1024) ) {
			return false;
		}
		return (SaCamStdafx2.chk_PortNo2(uhVal));
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucAudioLevel_502(int ucVal) {		switch (ucVal) {
			// 0, 2 and 4 only; odd levels fail.
			case 0:
			case 4:
			case 2:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucTerminalAlarm_502(int ucVal) {		switch (ucVal) {
			case 0:
			case 1:
			// 0, 1 and 4; 2 and 3 are not accepted.
			case 4:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucTerminalAlarm2_502(int ucVal) {		switch (ucVal) {
			case 0:
			case 1:
			// This variant accepts 0 to 2.
			case 2:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucTerminalAlarm3_502(int ucVal) {		switch (ucVal) {
			case 0:
			case 1:
			// This variant accepts 0, 1, 3 and 5.
			case 3:
			case 5:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucVmdAlarm_502(int ucVal) {		switch (ucVal) {
			case 0:
			case 1:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucCommandAlarm_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
/* ------------------------------------------------------------------------ */
	public static bool chk_usPortNo_502(int uhVal) {
		// Any port that SaCamStdafx2.chk_PortNo2 accepts; there is no even or range rule.
		return (SaCamStdafx2.chk_PortNo2(uhVal));
	}
		/* ------------------------------------------------------------------------ */
	public static bool chk_ucAlarmSend_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucTrmInInt_502(int ucVal) {		if( (ushort)ucVal > 20 ) {
			// The ushort cast makes negative inputs large, so the one compare limits the value to
			// 0 to 20; for example, -1 becomes 65535 and is refused.
			return false;
		}
		return true;
	}
/* ------------------------------------------------------------------------ */
	public static bool chk_sPostAlarmGetInt_502(int hVal) {		switch (hVal) {
			// Nine intervals from 100 to 10000, including 330.
			case 10000:
			case 5000:
			case 3000:
			case 2000:
			case 1000:
			case 500:
			case 330:
			case 200:
			case 100:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_uhFtppostNum_502(int hVal) {		switch (hVal) {
			// 1 to 10 in steps of one, then fixed steps from 20 to 3000.
			case 1:
			case 2:
			case 3:
			case 4:
			case 5:
			case 6:
			case 7:
			case 8:
			case 9:
			case 10:
			case 20:
			case 30:
			case 50:
			case 100:
			case 200:
			case 300:
			case 500:
			case 1000:
			case 2000:
			case 3000:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucResolutionAlarm_502(int uhVal) {		switch (uhVal) {
			// The same 1, 2, 6 resolution set.
			case 1:
			case 2:
			case 6:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucAlarmImageControl_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_uhAlarmImageQuality_502(int uhVal) {		if( uhVal <= 9 ) {
			return true;
		}
		return false;
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucAlarmOut_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucAlarmKind_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucAlarm_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_usPulseRange_502(int uhVal) {
		// Pulse range 1 to 120. 0 wraps to 65535 after the subtraction and fails, 120 becomes 119
		// and passes, and 121 becomes 120 and fails.
		if( (ushort)(uhVal + (-1)) > (120 - 1) ) {
			return false;
		}
		return true;
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucVmdPlay_502(int ucVal) {
		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucLightDetection_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
/* ------------------------------------------------------------------------ */
	public static void put_VmdArea_rect_502(int no, int area, string ss) {
		// put_VmdArea_rect_ex_502 does the actual store; this wrapper only picks an error text and
		// logs it when that call returns false.
		if (put_VmdArea_rect_ex_502(no, area, ss) == false) {
			string sD;
			// Areas 0, 1 and 2 each have their own message; every other area number, including
			// negatives, uses TXT_12350900.
			if (area == 0) {
				sD = SaCamStrData.TXT_12350300;
			} else if (area == 1) {
				sD = SaCamStrData.TXT_12350500;
			} else if (area == 2) {
				sD = SaCamStrData.TXT_12350700;
			} else {
				sD = SaCamStrData.TXT_12350900;
			}
			// The log entry is tied to camera no. Nothing is returned, so callers see a failure
			// only through the log.
			SaCamStdafx2.errpr_log(no, sD);
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_VmdArea_rect_502(int no, int x1, int y1, int x2, int y2) {
		// Each coordinate is tested on its own after a ushort cast that turns negatives into large
		// numbers: x values must be 0 to 639 and y values 0 to 479. For example, (0,0,639,479)
		// passes and x2 = 640 fails. The camera index no is not consulted.
		if ((ushort)x1 > 639) {
			return false;
		}
		if ((ushort)y1 > 479) {
			return false;
		}
		if ((ushort)x2 > 639) {
			return false;
		}
		if ((ushort)y2 > 479) {
			return false;
		}
		return true;
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucState_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucThreshold_502(int ucVal) {		if( (ushort)( ucVal + (-1)) > (10 - 1) ) {
			// Threshold 1 to 10, using the subtract-one ushort compare; 0 and 11 fail.
			return false;
		}
		return true;
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucVmdSensitivity_502(int ucVal) {		switch (ucVal) {
			// Fifteen sensitivity levels, 1 to 15; 0 fails.
			case 1:
			case 2:
			case 3:
			case 4:
			case 5:
			case 6:
			case 7:
			case 8:
			case 9:
			case 10:
			case 11:
			case 12:
			case 13:
			case 14:
			case 15:
				return true;
		default:
			return false;
		}
	}
/* ------------------------------------------------------------------------ */
	public static bool chk_ucMailNoticeSet_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucPictAttach_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
/* -------- */
	public static bool chk_ucMlSet_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucMailDiagnosis_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucOrigAlarm_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_usNoticePort_502(int uhVal) {
		return (SaCamStdafx2.chk_PortNo2(uhVal));
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_usRetryNum_502(int uhVal) {		if( (ushort)uhVal > 30 ) {
			// Retry count 0 to 30; a negative count wraps to a large ushort and fails.
			return false;
		}
		return true;
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucAddSet_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucIpDiagnosis_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
/* -------- */
	public static bool chk_ucAuthUser_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}

	/* ------------------------------------------------------------------------ */
	public static bool chk_UserData_ucAccessLevel_502(int ucVal) {		switch (ucVal) {
			// Access levels are 1, 2 and 4; 3 is not allowed.
			case 4:
			case 2:
			case 1:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_AuthHost_ucAuthHost_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_AuthHost_ucAccessLevel_502(int ucVal) {		switch (ucVal) {
			// The same 1, 2, 4 set as chk_UserData_ucAccessLevel_502.
			case 4:
			case 2:
			case 1:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_System_ucPriority_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_System_ucKind_502(int ucVal) {		switch (ucVal) {
			// 1, 2 or 3.
			case 1:
			case 2:
			case 3:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_System_uhJpegInterval_502(int hVal) {		switch (hVal) {
			case 10:
			case 20:
			case 33:
			case 50:
			case 100:
			case 200:
			case 300:
			case 500:
			case 600:
			case 1000:
			case 1500:
			case 3000:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_System_uhJpegResolution_502(int uhVal) {		switch (uhVal) {
			// The system JPEG resolution uses 1, 2 and 6, without the 9 that
			// chk_uhJpegResolution_502 accepts.
			case 1:
			case 2:
			case 6:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static unsafe bool chk_SystemVmdPlayIpAddr_502(sbyte* pInIpAddr) {
		// Delegated entirely to SaCamStdafx2.chk_SystemVmdPlayIpAddr on the caller's buffer.
		return SaCamStdafx2.chk_SystemVmdPlayIpAddr(pInIpAddr);
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucVmdinfoSw_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/// <summary>
	/// 0 or 1, the same rule as chk_ucVmdinfoSw_502.
	/// </summary>
	public static bool chk_VmdInfoSw_ucVmdPlay_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucAuth_502(int ucVal) {		switch (ucVal) {
			// 0, 1 and 2.
			case 0:
			case 1:
			case 2:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_FtpServer_ucMode_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucDhcp_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}

	/* ------------------------------------------------------------------------ */
	public static bool chk_sIpAddress_s_addr_502(uint addr) {
		byte byte_0 = (byte)(addr >> 0);
		byte byte_1 = (byte)(addr >> 8);
		byte byte_2 = (byte)(addr >> 16);
		byte byte_3 = (byte)(addr >> 24);
		// Rejects exactly 127.0.0.1.
		if (byte_0 == 127 && byte_1 == 0 && byte_2 == 0 && byte_3 == 1) {
			return false;
		}
		if (byte_0 >= 224) {
			return false;
		}
		// A first octet of 0 is refused.
		if (byte_0 == 0) {
			return false;
		}
		if (byte_3 == 0) {
			return false;
		}
		if (byte_3 == 255) {
			return false;
		}
		return true;
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_sSubnetMask_s_addr_502(uint addr) {
		// Bytes are split as in chk_sIpAddress_s_addr_502, with byte_0 as the first octet.
		byte byte_0 = (byte)(addr >> 0);
		byte byte_1 = (byte)(addr >> 8);
		byte byte_2 = (byte)(addr >> 16);
		byte byte_3 = (byte)(addr >> 24);

		if (byte_0 == 0) {
			if (byte_1!=0 || byte_2!=0) {
				return true;
			}
			if (byte_3!=0) {
				return true;
			}
			return false;
		}
		if( byte_0 == 127  &&
			byte_1 == 0  &&
			byte_2 == 0  &&
			byte_3 == 1 ) {
			return false;
		}
		return true;
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_sDefaultGateway_s_addr_502(uint addr) {
		byte byte_0 = (byte)(addr >> 0);
		byte byte_1 = (byte)(addr >> 8);
		byte byte_2 = (byte)(addr >> 16);
		byte byte_3 = (byte)(addr >> 24);
		if (byte_0 == 127 && byte_1 == 0 && byte_2 == 0 && byte_3 == 1) {
			return false;
		}
		if (byte_0 >= 224) {
			return false;
		}
		if (byte_0 == 0) {
			return false;
		}
		if (byte_3 == 0) {
			return false;
		}
		if (byte_3 == 255) {
			return false;
		}
		return true;
	}
	/* ------------------------------------------------------------------------ */
	public static unsafe bool chk_sIp6Address_IPv6_502(sbyte* pInIpAddr) {
		// IPv6 text is judged by SaCamStdafx2.chk_sIp6Address_IPv6.
		return SaCamStdafx2.chk_sIp6Address_IPv6(pInIpAddr);
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucIPv6Auto_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
/* -------- */
	public static bool chk_ucDns_502(int ucVal) {		switch (ucVal) {
			// Only 2 and 3; 0 and 1 are not accepted DNS codes here.
			case 2:
			case 3:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static unsafe bool chk_sPrimaryServer_s_addr_502(sbyte* pInIpAddr) {
		return SaCamStdafx2.chk_sPrimaryServer_s_addr(pInIpAddr);
	}
	/* ------------------------------------------------------------------------ */
	public static unsafe bool chk_sSecondServer_s_addr_502(sbyte* pInIpAddr) {
		// The second server is judged by the same chk_sPrimaryServer_s_addr routine as the
		// primary, so both follow one rule.
		return SaCamStdafx2.chk_sPrimaryServer_s_addr(pInIpAddr);
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucCrspSpeed_502(int ucVal) {		switch (ucVal) {
			// 1 to 5.
			case 1:
			case 2:
			case 3:
			case 4:
			case 5:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_uhFtpserver_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_sDistQuantCtrl_502(int hVal) {		switch (hVal) {
			// 0xffff (65535) is accepted alongside 1 to 10. get_sDistQuantCtrl2_502 has no branch
			// for it and returns 10000.
			case 0xffff:
			case 1:
			case 2:
			case 3:
			case 4:
			case 5:
			case 6:
			case 7:
			case 8:
			case 9:
			case 10:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucUseDdns_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_sServerAccess_502(int uhVal) {		switch (uhVal) {
			// Six fixed values: 1, 10, 30, 60, 360 and 1440.
			case 1:
			case 10:
			case 30:
			case 60:
			case 360:
			case 1440:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucRegularSend_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucFilenameForm_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_lTcIntl_502(int uhVal) {		switch (uhVal) {
			// A fixed ladder of values from 200 to 86400000; because the parameter is int, entries
			// above 65535 work without the ushort casts used elsewhere.
			case 200:
			case 330:
			case 500:
			case 1000:
			case 2000:
			case 3000:
			case 4000:
			case 5000:
			case 6000:
			case 10000:
			case 15000:
			case 20000:
			case 30000:
			case 60000:
			case 120000:
			case 180000:
			case 240000:
			case 300000:
			case 360000:
			case 600000:
			case 900000:
			case 1200000:
			case 1800000:
			case 3600000:
			case 5400000:
			case 7200000:
			case 10800000:
			case 14400000:
			case 21600000:
			case 43200000:
			case 86400000:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucFtpResolution_502(int uhVal) {		switch (uhVal) {
			// The same 1, 2, 6 resolution set.
			case 1:
			case 2:
			case 6:
				return true;
		default:
			return false;
		}
	}
/* ------------------------------------------------------------------------ */
public static bool chk_Ftp_Time_start_502(int hour, int min) {
	// Hour 0 to 23 and minute 0 to 59; negatives become large after the ushort cast and fail.
	// 23:59 passes, and 24:00 fails.
	if( (ushort)hour > 23 ) {
		return false;
	}
	if( (ushort)min > 59 ) {
		return false;
	}
	return true;
}
	/* ------------------------------------------------------------------------ */
public static bool chk_Ftp_Time_end_502(int hour, int min) {
	// Same hour and minute limits as the start check.
	if( (ushort)hour > 23 ) {
		return false;
	}
	if( (ushort)min > 59 ) {
		return false;
	}
	return true;
}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucTimeMode_502(int ucVal) {		switch (ucVal) {
			// 1 or 2.
			case 1:
			case 2:
				return true;
		default:
			return false;
		}
	}
/* ------------------------------------------------------------------------ */
	public static bool chk_ucEasyIpLimit_502(int uhVal) {		switch (uhVal) {
			// Only 0 or 255; no value between them passes.
			case 0:
			case 255:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_lMode2_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_sFuncKind_502A(int hVal) {		switch (hVal) {
			// 0 to 4.
			case 0:
			case 1:
			case 2:
			case 3:
			case 4:
				return true;
		default:
			return false;
		}
	}

	/* ------------------------------------------------------------------------ */
public static bool chk_SD_Time_start_502A(int hour, int min) {
	// Hour 0 to 23 and minute 0 to 59, as in chk_Ftp_Time_start_502.
	if( (ushort)hour > 23 ) {
		return false;
	}
	if( (ushort)min > 59 ) {
		return false;
	}
	return true;
}
	/* ------------------------------------------------------------------------ */
public static bool chk_SD_Time_end_502A(int hour, int min) {
	// Same limits for the SD end time.
	if( (ushort)hour > 23 ) {
		return false;
	}
	if( (ushort)min > 59 ) {
		return false;
	}
	return true;
}
/* ------------------------------------------------------------------------ */
	public static bool chk_SD_TimeMode_502A(int ucVal) {		switch (ucVal) {
			case 1:
			case 2:
				return true;
		default:
			return false;
		}
	}
/* ------------------------------------------------------------------------ */
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucXmlInfo_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
/* ------------------------------------------------------------------------ */
	public static bool chk_uhInterval_502(int ulVal) {		switch (ulVal) {
			// 1 or 2.
			case 1:
			case 2:
				return true;
		default:
			return false;
		}
	}
/* ------------------------------------------------------------------------ */
	public static bool chk_ucFace_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucFaceSensitivity_502(int ulVal) {		switch (ulVal) {
			// 1 to 15, as for VMD sensitivity.
			case 1:
			case 2:
			case 3:
			case 4:
			case 5:
			case 6:
			case 7:
			case 8:
			case 9:
			case 10:
			case 11:
			case 12:
			case 13:
			case 14:
			case 15:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucMegaSD_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucDarkRevise_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucAlcElc_502(int uhVal) {		switch (uhVal) {
			// 0 to 3.
			case 0:
			case 1:
			case 2:
			case 3:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucFixShutter_502(int uhVal) {		switch (uhVal) {
			// 0 through 9.
			case 0:
			case 1:
			case 2:
			case 3:
			case 4:
			case 5:
			case 6:
			case 7:
			case 8:
			case 9:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucAgc_502(int v) {		switch ((byte)v) {
			// The switch is on (byte)v, so only the low 8 bits count: 0 to 3 pass, and 257, for
			// example, is read as 1 and also passes.
			case 0:
			case 1:
			case 2:
			case 3:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucBlc_502(int uhVal) {		switch (uhVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static void put_ucMask_502(int no, string ss) {
		// When the first put_ucMask_ex_502 call succeeds, the same call is made a second time;
		// TXT_12660200 is logged for camera no whenever a call returns false.
		if( put_ucMask_ex_502( no, ss ) == false ) {
	 		SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12660200);
		} else {
			if( put_ucMask_ex_502( no, ss ) == false ) {
	 			SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12660200);
			}
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucSensUp_502(int uhVal) {		switch (uhVal) {
			// 0 through 5.
			case 0:
			case 1:
			case 2:
			case 3:
			case 4:
			case 5:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_WH_BL_Chg_502A(int ucVal) {		switch (ucVal) {
			// 0 through 4.
			case 0:
			case 1:
			case 2:
			case 3:
			case 4:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucBlackWhiteLevel_502(int ucVal) {		switch (ucVal) {
			// 0 or 1.
			case 0:
			case 1:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucBlackWhiteTime_502(int ucVal) {		switch (ucVal) {
			// 0 to 3.
			case 0:
			case 1:
			case 2:
			case 3:
				return true;
		default:
			return false;
		}
	}
/* ------------------------------------------------------------------------ */
	public static bool chk_ucWhiteBal_502(int v) {		switch (v) {
			// 1, 2 and 3; 0 fails.
			case 2:
			case 3:
			case 1:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_uhRVol_502(int v) {		if( (ushort)v > 255 ) {
			// The ushort cast limits the level to 0 to 255, with negatives wrapping high and
			// failing. The same rule repeats in the other volume checks and in the chroma,
			// aperture and pedestal checks below.
			return false;
		}
		return true;
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_uhWbRVol_502(int v) {		if( (ushort)v > 255 ) {
			return false;
		}
		return true;
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_uhBVol_502(int v) {		if( (ushort)v > 255 ) {
			return false;
		}
		return true;
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_uhWbBVol_502(int v) {		if( (ushort)v > 255 ) {
			return false;
		}
		return true;
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucDnr_502(int v) {		switch (v) {
			// 0 or 1.
			case 0:
			case 1:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_uhChroma_502(int v) {		if( (ushort)v > 255 ) {
			return false;
		}
		return true;
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_uhAp_502(int v) {		if( (ushort)v > 255 ) {
			return false;
		}
		return true;
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_uhPedesta_502(int v) {		if( (ushort)v > 255 ) {
			return false;
		}
		return true;
	}
/* ------------------------------------------------------------------------ */
	public static bool chk_ucBlackWhiteDisable_502(int ucVal) {		switch (ucVal) {
			case 1:
			case 0:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucBackFocus_502(int ucVal) {		switch (ucVal) {
			// 0, 1 or 2.
			case 0:
			case 1:
			case 2:
				return true;
		default:
			return false;
		}
	}
	/* ------------------------------------------------------------------------ */
	public static bool chk_ucStabilizer_502(int ucVal) {		switch (ucVal) {
			case 0:
			case 1:
				return true;
		default:
			return false;
		}
	}
/* ------------------------------------------------------------------------ */
	// 位置指定
	public static void put_pzxy_502(int no, int p, string ss) {
		// put_pzxy_ex_502 performs the store. On failure, the position index p, counted from 0, is
		// shown counting from 1: p = 0 replaces "#n" in TXT_12690200 with "1".
		if( put_pzxy_ex_502( no, p, ss ) == false ) {
			string sD = SaCamStrData.TXT_12690200;
			SaCamStdafx2.errpr_log(no, sD.Replace("#n", Convert.ToString(p + 1)));
		}
	}
/* ------------------------------------------------------------------------ */
	public static int get_uhMpegBandwidth2_502(int uhMpegBandwidth) {
		// Codes 1 to 9 map to 64, 128, 256, 512, 1024, 1536, 2048, 3072 and 4096. Any other value,
		// such as 0 or 10 to 15, falls through to 4096.
		if( uhMpegBandwidth == 1 ) {
			return 64;
		} else if( uhMpegBandwidth == 2 ) {
			return 128;
		} else if( uhMpegBandwidth == 3 ) {
			return 256;
		} else if( uhMpegBandwidth == 4 ) {
			return 512;
		} else if( uhMpegBandwidth == 5 ) {
			return 1024;
		} else if( uhMpegBandwidth == 6 ) {
			return 1536;
		} else if( uhMpegBandwidth == 7 ) {
			return 2048;
		} else if( uhMpegBandwidth == 8 ) {
			return 3072;
		} else if( uhMpegBandwidth == 9 ) {
			return 4096;
		}
		return 4096;
	}
	/* ------------------------------------------------------------------------ */
	public static int get_sDistQuantCtrl2_502(int sDistQuantCtrl) {
		// Codes 1 to 10 map to 64, 128, 256, 384, 512, 768, 1024, 2048, 4096 and 8192. 0xffff and
		// every other value return 10000.
		if( sDistQuantCtrl == 1 ) {
			return 64;
		} else if( sDistQuantCtrl == 2 ) {
			return 128;
		} else if( sDistQuantCtrl == 3 ) {
			return 256;
		} else if( sDistQuantCtrl == 4 ) {
			return 384;
		} else if( sDistQuantCtrl == 5 ) {
			return 512;
		} else if( sDistQuantCtrl == 6 ) {
			return 768;
		} else if( sDistQuantCtrl == 7 ) {
			return 1024;
		} else if( sDistQuantCtrl == 8 ) {
			return 2048;
		} else if( sDistQuantCtrl == 9 ) {
			return 4096;
		} else if( sDistQuantCtrl == 10 ) {
			return 8192;
		}
		return 10000;
	}
/* ------------------------------------------------------------------------ */
/* 開発者用に行サイズを出力する */
	public static int test_size_502() {
		// Prints both record sizes, 19434 and 19436, the two values TCNF_FileSystem502Size chooses
		// between; Debug.WriteLine output appears only in builds with DEBUG defined.
		System.Diagnostics.Debug.WriteLine(string.Format("sizeof( TCNF_FileSystem502_1 ) = {0}", Convert.ToString(19434)));
		System.Diagnostics.Debug.WriteLine(string.Format("sizeof( TCNF_FileSystem502_x ) = {0}", Convert.ToString(19436)));
		return 0;
	}
	/* ------------------------------------------------------------------------ */
	[return: MarshalAs(UnmanagedType.U1)]
	public static bool Xnotuse(int no) {
		// Always returns false; the MarshalAs attribute makes the bool cross to native callers as
		// one byte.
		return false;
	}
	/* ------------------------------------------------------------------------ */
	public static int TCNF_FileSystem502Size(int no) {
		// Version 999 or above selects the 19436-byte layout, and anything lower gets 19434, the
		// value len_sysD502 returns. For example, version 1000 gives 19436 and 998 gives 19434.
		if(SaCamStdafx2.Get_camVersion(no) >= 999) {
			return 19436;
		}
		return 19434;
	}
	/* ------------------------------------------------------------------------ */
	public static int get_item_502(string ss, __cnv_str_val[] tbl, int n) {
		string item2;
		string ss2;
		int val;
		int loop;
		// isTrue holds the result and stays 0 when the text is empty, the item is missing or no
		// row matches, so 0 also serves as the not-found value.
		int isTrue = 0;

		// Null or empty text returns 0 before tbl is touched.
		if( string.IsNullOrEmpty(ss) ) {
			return isTrue;
		}
		// tbl must have at least one row, because row 0 is read unconditionally: its item is the
		// key template and its val is the mode. For n above 1, the "#n" placeholder becomes the
		// number; n = 3 turns "#n" into "3".
		if( n > 1 ) {
			item2 = tbl[0].item.Replace("#n", Convert.ToString(n));
		} else if( n >= 0 ) {
			val = tbl[0].val;
			if( val == -3 || val == -4 ) {
				item2 = tbl[0].item.Replace("#n", "");
			} else {
				item2 = tbl[0].item.Replace("#n", Convert.ToString(n));
			}
		} else {
			// A negative n, as passed by the two-argument overload, always removes the
			// placeholder.
			item2 = tbl[0].item.Replace("#n", "");
		}

		// Any mode other than -1 to -4 skips both branches and returns 0.
		val = tbl[0].val;
		// Modes -1 and -3 are lookups: the text found under the key is compared exactly with the
		// item of each row from 1 onward, and the first match's val is returned.
		if( val == -1 ||  val==-3 ) {
			ss2 = SaCamStdafx2.get_Item_ss4(ss, item2);
			// A null from get_Item_ss4 means the key was not found, and the result stays 0.
			if( ss2 != null ) {
				// The loop starts at 1, so the header row is never matched; a value with no
				// matching row leaves the result at 0.
				for( loop=1; loop<tbl.Length; loop++ ) {
					if( ss2 == tbl[loop].item ) {
						isTrue = tbl[loop].val;
						break;
					}
				}
			}
		} else if( val == -2 ||  val==-4 ) {
			// Modes -2 and -4 read a number. The item text is converted only when CheckStringNum
			// accepts it; otherwise 0 is returned.
			ss2 = SaCamStdafx2.get_Item_ss4(ss, item2);
			if( ss2 != null ) {
				if (SaCamStdafx2.CheckStringNum(ss2)) {
					isTrue = Convert.ToInt32(ss2);
				}
			}
		}
		return isTrue;
	}
	/* ------------------------------------------------------------------------ */
	public static int get_item_502(string ss, __cnv_str_val[] tbl) {
		// Passing -1 for n removes "#n" from the key, for items that carry no index.
		return( get_item_502( ss, tbl, -1 ) );
	}
	/* ------------------------------------------------------------------------ */
}
}
