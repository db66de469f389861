/*
 * Holds integer constants, as nested enums, for a device's setup data: text buffer sizes, table
 * counts, default values and option codes for schedules, mail, FTP, SNMP, access lists, alarm
 * notification, motion-detection areas, NTP, DDNS, link speed, DNS and version strings. Many enums
 * declare an INIT member and derive ON/OFF or option members from it by adding offsets, so editing
 * an INIT value shifts every member built on it. The instance only carries three enum-typed
 * fields. Nothing here converts or checks values, so callers must keep stored numbers inside each
 * enum's range.
 */
using System;

public class SaNP1000libctl
{
	/// <summary>
	/// Enum fields start at 0, which is each enum's Dummy member, so an unassigned priority reads
	/// as Dummy rather than SETUP_PRIORITY_1.
	/// </summary>
	public c_E_SETUP_REPPRIORITY_ e_setup_reppriority;
	public _E_SETUP_VERNUM_ e_setup_vernum;
	/// <summary>
	/// Holds a zone code from _E_SETUP_GMT_, not an offset; 0 (Dummy) means no zone has been
	/// chosen.
	/// </summary>
	public _E_SETUP_GMT_ e_setup_gmt;

	/// <summary>
	/// Does nothing, so all three fields keep their zero (Dummy) values until a caller assigns
	/// them.
	/// </summary>
	public SaNP1000libctl()
	{
	}
	//*************************************************************
	//*ＥＮＵＭ定義
	//*************************************************************
	//*-------------------------------------------------------------
	//* 文字列配列の配列要素
	//*-------------------------------------------------------------
	public enum eArryElement
	{
		/// <summary>
		/// Each member is a base character count times a factor, plus one: 64*6+1 = 385, 100*3+1 =
		/// 301, 400*3+1 = 1201, 52*6+1 = 313. The base counts 64, 100, 400 and 52 match
		/// SETUP_POSINAMESIZE, SETUP_ALMSUBJECYSIZE, SETUP_ALMTEXTSIZE and SETUP_CAMNAMESIZE, so
		/// changing a base limit there means changing the matching entry here too.
		/// </summary>
		SETUP_POSINAMESIZE2								= 64 * 6 + 1
		,SETUP_ALMSUBJECYSIZE2							= 100 * 3 + 1					
		,SETUP_ALMTEXTSIZE2								= 400 * 3 + 1			
		,SETUP_CAMNAMESIZE2						= 52 * 6 + 1	
		,SETUP_HALMREP_SIZE = 8 + 1 
		,SETUP_HALMPASSWD_SIZE = 64 + 1 
		,SETUP_HALMUSER_SIZE = 64 + 1 
		,SETUP_HALMURL_SIZE = 256 + 1 

		 ,Dummy = 0
	};											
	
	//*-------------------------------------------------------------
	//* 文字列エリアのサイズ
	//*-------------------------------------------------------------
	public enum eArrySize
	{
		/// <summary>
		/// Each size is a character count plus one, the usual room for a terminating character, so
		/// 32+1 allows 32 visible characters in a 33-element buffer.
		/// </summary>
		SETUP_PASSWDSIZE								= 32+1
		,SETUP_USERNAMESIZE								= 32+1
		,SETUP_FILENAMESIZE								= 32+1
		,SETUP_DIRNAMESIZE								= 256+1
					
		,SETUP_CAMNAMESIZE						= 52+1
		,Dummy = 0
	};											
	//*
	//* ＮＰ１０００共通LIB構成情報 
	// 時刻指定
	public enum eSchedule
	{
		 /// <summary>
		 /// Several members share a value (the INIT members, SETUP_SUNDAY and SETUP_DAYOFWEEK_OFF
		 /// are all 0), so Enum.GetName or ToString on such a value may return any of those names;
		 /// compare the numbers, not the names. Day indexes run 0 for Sunday to 6 for Saturday
		 /// inside an array of SETUP_DAYOFWEEK = 7 flags, each 1 (ON) or 0 (OFF). The time mode is
		 /// 1 for appointed times and 2 for all day.
		 /// </summary>
		 SETUP_SCHEDULENUMBER  = 3						// 最大３件
		,SETUP_INIT_STARTHR		= 0						// 送信開始時(範囲0～23)(初期値0)
		,SETUP_INIT_STARTMIN	= 0						// 送信開始分(範囲0～59)(初期値0)
		,SETUP_INIT_ENDHR			= 0						// 送信終了時(範囲0～23)(初期値0)
		,SETUP_INIT_ENDMIN		= 0						// 送信終了分(範囲0～59)(初期値0)

		,SETUP_DAYOFWEEK			= 7						// 配列サイズ(日曜日～土曜日)

		,SETUP_SUNDAY					= 0						// 日曜日は配列の0
		,SETUP_MONDAY					= 1						// 月曜日は配列の1
		,SETUP_TUESDAY				= 2						// 火曜日は配列の2
		,SETUP_WEDNESDAY			= 3						// 水曜日は配列の3
		,SETUP_THURSDAY				= 4						// 木曜日は配列の4
		,SETUP_FRIDAY					= 5						// 金曜日は配列の5
		,SETUP_SATURDAY				= 6						// 土曜日は配列の6

		,SETUP_INIT_DAYOFWEEK	= 0						// 曜日指定時の初期値 
		,SETUP_DAYOFWEEK_ON		= SETUP_INIT_DAYOFWEEK+1// 曜日指定(当日すべて)
		,SETUP_DAYOFWEEK_OFF	= SETUP_INIT_DAYOFWEEK	// 曜日指定なし(初期値0)
			
		,SETUP_INIT_TIMEOR24		= 1				// 時刻指定=１／２４時間=２時刻指定(初期値１)
		,SETUP_TIMEAPPOINT		= SETUP_INIT_TIMEOR24			// 時刻指定
		,SETUP_24HOUR					= SETUP_INIT_TIMEOR24+1			// 24時間
	};

	//*-------------------------------------------------------------
	//* ＥＳＭＴＰ
	//*-------------------------------------------------------------
	public enum eMailSetup
	{
		 /// <summary>
		 /// Authentication codes are 0 for none, 1 for POP before SMTP and 2 for SMTP, each an
		 /// offset from SETUP_INIT_PREPROOF. The three address sizes of 129 are unrelated to those
		 /// codes and only share the enum.
		 /// </summary>
		 SETUP_INIT_PREPROOF		= 0						// 認証方式
															// PREPROOF_XXXは送信時設定値を（プロパティ等にて自由に切り替えて使用して下さい）
		 ,SETUP_PREPROOF_NONE		= SETUP_INIT_PREPROOF		// 认证方式
		 ,SETUP_PREPROOF_POP		= SETUP_INIT_PREPROOF+1			// Pop3before
		 ,SETUP_PREPROOF_SMTP		= SETUP_INIT_PREPROOF+2			// smtp(自動の認証問題2006/03/09)
		 ,SETUP_MAILADDRSIZE		= 128+1							// 送信者アドレスサイズ
		 ,SETUP_POP3SVRADDRSIZE	= 128+1							// Pop3サーバアドレスサイズ
		 ,SETUP_MAILSVRADDRSIZE	= 128+1							// メールサーバアドレスサイズ
	};

	public enum eMailTo
	{
		 /// <summary>
		 /// Up to four recipients; each per-recipient flag and the own-address flag is 1 to send
		 /// and 0 not to, and 0 is also the default.
		 /// </summary>
		 SETUP_MAILTO				= 4								// 登録可能先数

		,SETUP_INIT_MAILREPTO		= 0							// 宛先の送信ｉｆ：初期値
		,SETUP_MAILREPTO_ON		= SETUP_INIT_MAILREPTO+1				// 送信する
		,SETUP_MAILREPTO_OFF		= SETUP_INIT_MAILREPTO					// 送信しない
			
		,SETUP_INIT_SELFMAILREPTO	= 0							// 自メールの送信ｉｆ：初期値
		,SETUP_SELFMAILREPTO_ON	= SETUP_INIT_SELFMAILREPTO+1			// 送信する
		,SETUP_SELFMAILREPTO_OFF	= SETUP_INIT_SELFMAILREPTO				// 送信しない
		,SETUP_ALMSUBJECYSIZE	= 100+1							// Emailアラームメール件名サイズ
		,SETUP_ALMTEXTSIZE		= 400+1							// Emailアラームメール本文サイズ

		,SETUP_MAILTOADDRSIZE		= 128+1							// 相手アドレスサイズ
		,SETUP_INIT_MAILREP		= 0								// Emailアラーム機能 アラームメール(Email)送信可否（初期値）
		,SETUP_MAILREP_ON			= SETUP_INIT_MAILREP+1					// 送信する
		,SETUP_MAILREP_OFF		= SETUP_INIT_MAILREP					// 送信しない
	};

	//*-------------------------------------------------------------
	//* ＦＴＰ
	//*-------------------------------------------------------------
	public enum eFtpSetup
	{
		 /// <summary>
		 /// Passive mode is 0 and active mode is 1, so a zeroed setting means passive. The
		 /// control-port default of 21 is the standard FTP control port.
		 /// </summary>
		 SETUP_INIT_FTPMODE					= 0					// パッシブ=0、アクティブ=1（初期値0）
		,SETUP_FTPMODE_PASSIVE		= SETUP_INIT_FTPMODE
		,SETUP_FTPMODE_ACTIVE			= SETUP_INIT_FTPMODE+1
				
		,SETUP_INIT_CTLPORT					= 21					// コントロールポートNumber（初期値21）
		,SETUP_FTPSVRADDRSIZE				= 128+1				// サーバアドレスサイズ
	};

	
	//*-------------------------------------------------------------
	//* ＳＮＭＰ
	//*-------------------------------------------------------------
	public enum eSnmpSetup
	{
		 /// <summary>
		 /// Four buffer sizes, each the character limit plus one; for example SETUP_CONTACTTOSIZE
		 /// 255+1 = 256.
		 /// </summary>
		 SETUP_POSINAMESIZE				= 64+1
		,SETUP_MACHINENAMESIZE	= 32+1
		,SETUP_COMNAMESIZE				= 32+1
		,SETUP_CONTACTTOSIZE			= 255+1

		,Dummy = 0
	};

	//*---------------------------------------------------------------
	// * 連鎖認証機能
	//*---------------------------------------------------------------
	public enum eAuthUser									// 登録用
	{
		 /// <summary>
		 /// Sixteen user slots; the shared use flag defaults to 0, which is also
		 /// SETUP_USERPROOF_OFF.
		 /// </summary>
		 SETUP_USERSTRNUMBER		= 16					// ユーザ数
  
		,SETUP_INIT_USERPROOF			= 0					// 接続許可ユーザ使用の可否（初期値：使用しない）
		,SETUP_USERPROOF_ON			= SETUP_INIT_USERPROOF+1	// 使用する
		,SETUP_USERPROOF_OFF			=SETUP_INIT_USERPROOF		// 使用しない
	};

	public enum eAuthHost									// 登録用
	{
		 /// <summary>
		 /// Eight host slots with 19-element address buffers; as with users, the use flag is 0
		 /// (off) by default and 1 when on.
		 /// </summary>
		 SETUP_HOSTSTRNUMBER		= 8						// ホスト数
	
		,SETUP_HOSTIPSIZE				= 18+1					// ホストIPサイズ
		,SETUP_INIT_HOSTPROOF		= 0						// 接続許可ホスト使用の可否（初期値：使用しない）
		,SETUP_HOSTPROOF_ON		= SETUP_INIT_HOSTPROOF+1		// 使用する
		,SETUP_HOSTPROOF_OFF		= SETUP_INIT_HOSTPROOF			// 使用しない
	};

	//*-------------------------------------------------------------
	//* MPEG-4　MULITモード
	//*-------------------------------------------------------------
	public enum eMultiScreen						// モード・ソフトに合わせて初期化する
	{
		/// <summary>
		/// Address buffers of 129 elements and eight camera slots; Dummy is 0 and has no role among
		/// these sizes.
		/// </summary>
		SETUP_IPSIZE		=128+1						// IPアドレスサイズ

		,SETUP_CAMNUMBER=8								// 登録可能カメラ数(0～MAXへ登録)

		,Dummy = 0
	}
	//*-------------------------------------------------------------
	//* MPEG-4 ｽﾄﾘｰﾑ０へのｱﾗｰﾑ通知先
	//*-------------------------------------------------------------
	public enum eAlarmOrg
	{
		 /// <summary>
		 /// Eight notification destinations, a default of 2 retries and a default destination port
		 /// of 1818. Each of the three on/off pairs is 1 for on and 0 for off, and 0 is the
		 /// default.
		 /// </summary>
		 SETUP_REPTONUMBER			= 8	 /* 通知先登録件数 */
		,SETUP_INIT_RETRYCOUNT		= 2	 /* アラーム通知リトライ回数（初期値） */
		,SETUP_INIT_SNDTOPORT		= 1818 /* Send to Port番号：初期値 */

		,SETUP_INIT_SELFCMDREPTO	= 0	 /* カメラからのアラーム通知の送信ｉｆ：初期値 */
		,SETUP_SELFCMDREPTO_ON		= SETUP_INIT_SELFCMDREPTO+1	/* 送信する */
		,SETUP_SELFCMDREPTO_OFF		= SETUP_INIT_SELFCMDREPTO	/* 送信しない */

		,SETUP_INIT_ALMORGREPTO		= 0	 /* アラームオーガナイザからのアラーム通知の送信ｉｆ：初期値 */
		,SETUP_ALMORGREPTO_ON		= SETUP_INIT_ALMORGREPTO+1	/* 送信する */
		,SETUP_ALMORGREPTO_OFF		= SETUP_INIT_ALMORGREPTO	/* 送信しない */

		,SETUP_INIT_ALMORGREP		= 0	 /* アラーム通知可否（初期値） */
		,SETUP_ALMORGREP_ON			= SETUP_INIT_ALMORGREP+1	/* 通知する */
		,SETUP_ALMORGREP_OFF		= SETUP_INIT_ALMORGREP		/* 通知しない */
	}
	//*-------------------------------------------------------------
	//*ＶＭＤエリアアラームスケジュールモード
	//*-------------------------------------------------------------
	public enum eAreaVmd
	{
		 /// <summary>
		 /// Up to four areas on a 320 by 240 grid: X runs 0 to 319 and Y 0 to 239, both inclusive,
		 /// so a check should use &lt;= against the MAX members. Sensitivity is 0 high, 1 middle
		 /// (the default) and 2 low; for example SETUP_VMDSENCE_LOW = 1+1 = 2. Area type is 0 to
		 /// watch and 1 to mask. Correction direction is 0 for none and 1 to 4 for left, right, up
		 /// and down.
		 /// </summary>
		 SETUP_AREANUMBER				= 4			/* エリア最大数 */

		,SETUP_INIT_VMDAREA				= 0			/* (オフ：設定エリアなし) */

		/* 検知サイズ */
		,SETUP_AREA_X_MIN				= 0
		,SETUP_AREA_X_MAX				= 320-1
		,SETUP_AREA_Y_MIN				= 0
		,SETUP_AREA_Y_MAX				= 240-1

		/* 検出モード */
		,SETUP_INIT_VMDSTATE			= 0			/* 初期値 */
		,SETUP_VMDSTATE_DISABLE			= eAreaVmd.SETUP_INIT_VMDSTATE			/* （オフ）無効 */
		,SETUP_VMDSTATE_ENABLE			= eAreaVmd.SETUP_INIT_VMDSTATE+1		/* （オン）有効 */

		/* 検知感度 */
		,SETUP_INIT_VMDSENCE			= 1			/* 初期値 */
		,SETUP_VMDSENCE_HIGH			= eAreaVmd.SETUP_INIT_VMDSENCE-1		/* 感度・高（ｲﾒｰｼﾞ崩れが小さく動いた物体が検知大きく動いた物も検知）*/
		,SETUP_VMDSENCE_MIDDLE			= eAreaVmd.SETUP_INIT_VMDSENCE			/* 感度・中（ｲﾒｰｼﾞ崩れが大きく動いた物体が検知大きく動いた物も検知）*/
		,SETUP_VMDSENCE_LOW				= eAreaVmd.SETUP_INIT_VMDSENCE+1		/* 感度・低（ｲﾒｰｼﾞ崩れが特に大きく動いた物体が検知大きく動いた物も検知） */

		/* 検知タイプ */
		,SETUP_INIT_VMDTYPE				= 0			
		/* ((1,1):マスク、(1,0):(h)監視) */
		
		,SETUP_VMDTYPE_DETECT			= eAreaVmd.SETUP_INIT_VMDTYPE			/* 監視エリア */
		,SETUP_VMDTYPE_MASK				= eAreaVmd.SETUP_INIT_VMDTYPE+1		/* マスクエリア */

		/* 脱落時反転表示 */
		,SETUP_INIT_LIGHTCTL			= 0			/* 初期値 */
		,SETUP_LIGHTCTL_OFF				= eAreaVmd.SETUP_INIT_LIGHTCTL			/* 反転しない */
		,SETUP_LIGHTCTL_ON				= eAreaVmd.SETUP_INIT_LIGHTCTL+1		/* 反転する */
	
		/* フィンダ－プリｾｯﾄ 方向 */
		,SETUP_INIT_FINDDIRECT			= 0			/* 初期値 */
		,SETUP_FINDDIRECT_DISABLE		= eAreaVmd.SETUP_INIT_FINDDIRECT		/* 補正なし */
		,SETUP_FINDDIRECT_LEFT			= eAreaVmd.SETUP_INIT_FINDDIRECT+1	/* 補正方向：左 */
		,SETUP_FINDDIRECT_RIGHT			= eAreaVmd.SETUP_INIT_FINDDIRECT+2	/* 補正方向：右 */
		,SETUP_FINDDIRECT_UP			= eAreaVmd.SETUP_INIT_FINDDIRECT+3	/* 補正方向：上 */
		,SETUP_FINDDIRECT_DOWN			= eAreaVmd.SETUP_INIT_FINDDIRECT+4	/* 補正方向：下 */
	}
	
	//*-------------------------------------------------------------
	//* ＮＴＰ時刻発生元の設定
	//*-------------------------------------------------------------
	public enum eTimeNTP
	{
		 /// <summary>
		 /// Time mode 0 keeps manual setting and 1 syncs with the server. The query interval
		 /// defaults to 1, and the default port 123 is the standard NTP port.
		 /// </summary>
		 SETUP_INIT_TIMEADJUST		= 0			/*  時刻調整：初期値：ＮＴＰサーバと同期しない */
		,SETUP_MANUAL_SETTING		= eTimeNTP.SETUP_INIT_TIMEADJUST		/*　自動カメラ上で調整 */
		,SETUP_NTPSVR_SYNCRO		= eTimeNTP.SETUP_INIT_TIMEADJUST+1	/*　ＮＴＰサーバと同期する */

		,SETUP_NTPADDRSIZE			= 128+1		/* ＮＴＰサーバアドレスサイズ */
		,SETUP_INIT_NTPINTERVAL		= 1			/* 問い合わせ時間間隔分　1分～60分 */

		,SETUP_INIT_NTP_PORT			= 123		/* NtpPort番号：初期値 */
	}

	//*-------------------------------------------------------------
	//*  ＤＤＮＳ
	//*-------------------------------------------------------------
	public enum eDdnsSetup
	{
		 /// <summary>
		 /// The interval members are codes, not the numbers in their names: they run 0 to 5 in name
		 /// order, offset from the default 3. For example SETUP_ACCESSFREQ_10 = 3-2 = 1 and
		 /// SETUP_ACCESSFREQ_1440 = 3+2 = 5, so the default 3 equals SETUP_ACCESSFREQ_60.
		 /// </summary>
		 SETUP_INIT_DDNS			= 0		/* ダイナミックＤＮＳの使用可否：初期値 */
		,SETUP_DDNS_OFF				= eDdnsSetup.SETUP_INIT_DDNS	/* ＤＤＮＳは使用しない */
		,SETUP_DDNS_ON				= eDdnsSetup.SETUP_INIT_DDNS+1	/* ＤＤＮＳ使用する */
		
		,SETUP_HOSTNAMESIZE			= 64+1	

		,SETUP_INIT_ACCESSFREQ		= 3			/* 確認間隔 */
		,SETUP_ACCESSFREQ_1			= 0
		,SETUP_ACCESSFREQ_10		= eDdnsSetup.SETUP_INIT_ACCESSFREQ	- 2
		,SETUP_ACCESSFREQ_30		= eDdnsSetup.SETUP_INIT_ACCESSFREQ	- 1
		,SETUP_ACCESSFREQ_60		= eDdnsSetup.SETUP_INIT_ACCESSFREQ
		,SETUP_ACCESSFREQ_360		= eDdnsSetup.SETUP_INIT_ACCESSFREQ	+ 1
		,SETUP_ACCESSFREQ_1440		= eDdnsSetup.SETUP_INIT_ACCESSFREQ	+ 2
	}

	//*-------------------------------------------------------------
	//*ネットワーク回線速度
	//*-------------------------------------------------------------
	public enum eNetSpeed
	{
		/// <summary>
		/// Valid codes are 1 (auto, the default) to 5. Dummy is 0, so a zeroed setting falls
		/// outside the speed codes instead of meaning auto.
		/// </summary>
		SETUP_INIT_NWSPEED							= 1		/* ネットワーク回線速度：初期値(オート) */
		,SETUP_NWSPEED_AUTO							= eNetSpeed.SETUP_INIT_NWSPEED		/* オート */
		,SETUP_NWSPEED_100MF						= eNetSpeed.SETUP_INIT_NWSPEED+1		/* 100Base-TX	Full duplex(全二重) */
		,SETUP_NWSPEED_100MH						= eNetSpeed.SETUP_INIT_NWSPEED+2		/* 100Base-TX	Half duplex(半二重) */
		,SETUP_NWSPEED_10MF							= eNetSpeed.SETUP_INIT_NWSPEED+3		/* 10Base-T		Full duplex(全二重) */
		,SETUP_NWSPEED_10MH							= eNetSpeed.SETUP_INIT_NWSPEED+4		/* 10Base-T		Half duplex(半二重) */
		,Dummy										= 0
	}

	//*-------------------------------------------------------------
	//* IP関連
	//*-------------------------------------------------------------
	public enum eNetDNS
	{
		/// <summary>
		/// A zeroed setting means the DNS server is entered by hand; 1 means it is obtained
		/// automatically.
		/// </summary>
		SETUP_INIT_DNS							= 0							/* DNS(初期値) */
		,SETUP_DNS_MANUAL							= eNetDNS.SETUP_INIT_DNS		/* 手動取得 */
		,SETUP_DNS_AUTO							= eNetDNS.SETUP_INIT_DNS+1		/* 自動取得 */
	}		

	//**************************************************************
	//*バージョン情報
	//*--------------------------------------------------------------
	public enum eVersion
	{
		 /// <summary>
		 /// The date length is 8+1+2+1 = 12: eight characters for YY/MM/DD, one for the dot, two
		 /// for the trailing field and one more. The other lengths add no extra element, so a
		 /// buffer sized from them has no spare slot.
		 /// </summary>
		 SETUP_VER_DATE_LEN							= 8+1+2+1		/* YY/MM/DD.mm */
		,SETUP_PRD_VER_LEN							= 10		/* e.g. NP1000XX00 */
		,SETUP_DSP_VER_LEN							= 8			/* e.g. ABC.DEF */
		,SETUP_CPU_VER_LEN							= 8			/* e.g. A1.00.00 */
		,SETUP_IPL_VER_LEN							= 8			/* e.g. A1.00.00 */
		,Dummy = 0
	};

	//*--------------------------------------------
	//* バージョン数
	//*--------------------------------------------
	public enum _E_SETUP_VERNUM_
	{
		 /// <summary>
		 /// Counts run 1 to 3, with SETUP_VERNUM_MAX equal to 3.
		 /// </summary>
		 Dummy				= 0
		,SETUP_VERNUM_1		= 1
		,SETUP_VERNUM_2		= 2
		,SETUP_VERNUM_MAX	= 3
	};

	//*--------------------------------------------
	//* 通知優先度
	//*--------------------------------------------
	public enum c_E_SETUP_REPPRIORITY_
	{
		 /// <summary>
		 /// Priorities run 1 to 5; 0 is Dummy, which is also the value of an unassigned
		 /// e_setup_reppriority field.
		 /// </summary>
		 Dummy				= 0
		,SETUP_PRIORITY_1	= 1
		,SETUP_PRIORITY_2	= 2
		,SETUP_PRIORITY_3	= 3
		,SETUP_PRIORITY_4	= 4
		,SETUP_PRIORITY_5	= 5
	};

	//*--------------------------------------------
	//*  ＮＴＰ時差情報(−１２：００～＋１３：００)GMT_OFFSETに使用(初期値)
	//*--------------------------------------------
public enum _E_SETUP_GMT_{
/// <summary>
/// Members are zone codes 1 to 74, ordered by the offset in their names from -12:00 at 1 to +13:00
/// at 74. Several codes name the same offset, for example 27 to 30 are all +1:00, so an offset
/// cannot be worked out from a code arithmetically and needs a lookup per code.
/// </summary>
Dummy=0
,SETUP_GMT_P1300_74		= 			74						//-GMT＋１３：００ 
,SETUP_GMT_P1200_73		=			73						//-GMT＋１２：３０
,SETUP_GMT_P1200_72		=			72						//-GMT＋１２：００
,SETUP_GMT_P1100_71		=			71						//-GMT＋１１：３０
,SETUP_GMT_P1000_70		=			70						//-GMT＋１０：４５
,SETUP_GMT_P1000_69		=			69						//-GMT＋１０：３０
,SETUP_GMT_P1000_68		=			68						//-GMT＋１０：００
,SETUP_GMT_P1000_67		=			67						//-GMT＋１０：００
,SETUP_GMT_P1000_66		=			66						//-GMT＋１０：００
,SETUP_GMT_P0930_65     =			65						//-GMT＋９／１０：３０
,SETUP_GMT_P0930_64		=			64						//-GMT＋９／９：３０
,SETUP_GMT_P0900_63		=			63						//-GMT＋９／９：３０
,SETUP_GMT_P0900_62		=			62						//-GMT＋９：３０
,SETUP_GMT_P0900_61		=			61						//-GMT＋９：３０
,SETUP_GMT_P0800_60		=			60						//-GMT＋８：００
,SETUP_GMT_P0800_59		=			59						//-GMT＋８：００
,SETUP_GMT_P0800_58		=			58						//-GMT＋８：００
,SETUP_GMT_P0800_57		=			57						//-GMT＋８：００
,SETUP_GMT_P0800_56		=			56						//-GMT＋８：００
,SETUP_GMT_P0700_55		=			55						//-GMT＋７：３０
,SETUP_GMT_P0700_54		=			54						//-GMT＋７：００
,SETUP_GMT_P0630_53		=			53						//-GMT＋６：３０
,SETUP_GMT_P0600_52		=			52						//-GMT＋６：３０
,SETUP_GMT_P0600_51		=			51						//-GMT＋６：００
,SETUP_GMT_P0600_50		=			50						//-GMT＋６：００
,SETUP_GMT_P0545_49  	=			49						//-GMT＋５：４５
,SETUP_GMT_P0530_48		=			48						//-GMT＋５：３０
,SETUP_GMT_P0500_47		=			47						//-GMT＋５：００
,SETUP_GMT_P0500_46		=			46						//-GMT＋５：００
,SETUP_GMT_P0430_45		=			45						//-GMT＋４：３０
,SETUP_GMT_P0400_44		=			44						//-GMT＋４：００
,SETUP_GMT_P0400_43		=			43						//-GMT＋４：００
,SETUP_GMT_P0330_42		=			42						//-GMT＋３：３０
,SETUP_GMT_P0300_41		=			41						//-GTM＋３：００
,SETUP_GMT_P0300_40		=			40						//-GTM＋３：００
,SETUP_GMT_P0300_39		=			39						//-GTM＋３：００
,SETUP_GMT_P0300_38		=			38						//-GTM＋３：００
,SETUP_GMT_P0200_37		=			37						//-GMT＋２：３０
,SETUP_GMT_P0200_36		=			36						//-GMT＋２：００
,SETUP_GMT_P0200_35		=			35						//-GMT＋２：００
,SETUP_GMT_P0200_34		=			34						//-GMT＋２：００
,SETUP_GMT_P0200_33		=			33						//-GMT＋２：００
,SETUP_GMT_P0200_32		=			32						//-GMT＋２：００
,SETUP_GMT_P0100_31		=			31						//-GMT＋１：３０
,SETUP_GMT_P0100_30		=			30						//-GMT＋１：００
,SETUP_GMT_P0100_29		=			29						//-GMT＋１：００
,SETUP_GMT_P0100_28		=			28						//-GMT＋１：００
,SETUP_GMT_P0100_27		=			27						//-GMT＋１：００
,SETUP_GMT_PM0_26		=			26						//-GMT    ±0：００
,SETUP_GMT_PM0_25		=			25						//-GMT    ±0：００
,SETUP_GMT_M0100_24		=			24						//-GMT－１：００
,SETUP_GMT_M0100_23		=			23						//-GMT－１：００
,SETUP_GMT_M0200_22		=			22						//-GMT－２：００
,SETUP_GMT_M0300_21		=			21						//-GMT－３：００
,SETUP_GMT_M0300_20		=			20						//-GMT－２：３０
,SETUP_GMT_M0300_19		=			19						//-GMT－３：００
,SETUP_GMT_M0330_18		=			18						//-GMT－３：３０
,SETUP_GMT_M0400_17		=			17						//-GMT－４：００
,SETUP_GMT_M0400_16		=			16						//-GMT－４：００
,SETUP_GMT_M0400_15		=			15						//-GMT－４：００
,SETUP_GMT_M0500_14		=			14						//-GMT－５：００
,SETUP_GMT_M0500_13		=			13						//-GMT－５：００
,SETUP_GMT_M0500_12		=			12						//-GMT－５：００
,SETUP_GMT_M0600_11		=			11						//-GMT－６：００
,SETUP_GMT_M0600_10		=			10						//-GMT－６：００
,SETUP_GMT_M0600_9		=			9						//-GMT－６：００
,SETUP_GMT_M0600_8 		=			8						//-GMT－６：００
,SETUP_GMT_M0700_7		=			7						//-GMT－７：００
,SETUP_GMT_M0700_6		=			6						//-GMT－７：００
,SETUP_GMT_M0800_5		=			5						//-GMT－８：００
,SETUP_GMT_M0900_4		=			4						//-GMT－９：００
,SETUP_GMT_M1000_3		=			3						//-GMT－１０：００
,SETUP_GMT_M1100_2		=			2						//-GMT－１１：００
,SETUP_GMT_M1200_1		=			1						//-GMT－１２：００

};


}
