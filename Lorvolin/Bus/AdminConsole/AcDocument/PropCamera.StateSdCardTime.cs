/*
 * Holds the administered attributes of one camera and reads or writes single device settings in
 * model-specific setup data. Most attributes live in a shared property table through GetValue and
 * SetValue keyed by ePropId; ModelNo, camType and the network and NTP values sit in plain fields
 * instead. Each per-model accessor branches on ModelNo and first pushes camType, Version and the
 * SetupInf blocks through calls keyed by that model's CAM_INF_SIZE. It then reads or writes one
 * field through the model's helper. Setters finish by copying the data back into camType and the
 * SetupInf blocks, so a write is only kept once that last step runs. A return of 0 means a model
 * branch ran; -1 means ModelNo matched no branch and nothing was touched.
 */
using System;

using System.Runtime.InteropServices;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
//*************************************************************************
//        管理が必要なカメラ属性のクラス

public partial class PropCamera : RegistCameraInfo
{
	//*************************************************************************
	//        DevSpecBase のオーバーライド(デバイスの種別)
	public override SystemAdmin.eSaDeviceKinds DeviceType {
		// Fixed for this class: whatever the instance holds, it always reports itself as a camera.
		get{ return SystemAdmin.eSaDeviceKinds.Cameras; }
	}

	//*************************************************************************
	//        属性値
	//	作成種別（新規 / 登録済み）
	public override SADeviceProperty.CreateTypes CreateType {
		// Stored in the shared property table under ePropId.CreateType rather than in a field, so
		// it reads back whatever SetValue last stored there.
		get{ return (SADeviceProperty.CreateTypes) GetValue( ( (int) ePropId.CreateType ) ); }
		set{ SetValue( ((int)ePropId.CreateType), value); }
	}
	// デバイス状態
	public override SADeviceProperty.DeviceStates DeviceStatus {
		// Kept in the property table under the ePropId.DeviceStauts key; the key is spelled that
		// way and has to match wherever else the table is read.
		get { return (SADeviceProperty.DeviceStates)GetValue((int)ePropId.DeviceStauts); }
		set { SetValue((int)ePropId.DeviceStauts, value); }
	}
	//	ファームウェアバージョン
	public override string Version {
		// Version is pushed into the model data by the model branches of the SD, notification,
		// time and NP304 channel accessors, so it must hold the camera's version before any of
		// them is called.
		get{ return (string) GetValue( ( (int) ePropId.Version ) ); }
		set{ SetValue( ((int)ePropId.Version), value ); }
	}
	//	シリアルナンバー
	public override string SerialNo {
		get{ return (string) GetValue( ( (int) ePropId.SerialNo ) ); }
		set{ SetValue( ((int)ePropId.SerialNo), value ); }
	}
	//        ログインしているadmin ユーザ 名
	//	画像表示画面(GSSD-2071 /2097)
	public override string LoginAdminUserName {
		// Stored in the property table like the other override attributes, not in a field of this
		// class.
		get{ return (string) GetValue( ( (int) ePropId.LoginAdminUserName ) ); }
		set{ SetValue( ((int)ePropId.LoginAdminUserName), value ); }
	}
	//        ログインしているadmin ユーザ のパスワード
	public override string LoginAdminPassword {
		// Read back and stored with the same table mechanism as the user name, under its own
		// ePropId key.
		get{ return (string) GetValue( ( (int) ePropId.LoginAdminPassword) ); }
		set{ SetValue( ((int)ePropId.LoginAdminPassword), value ); }
	}
	//        機種
	//	画像表示画面(GSSD-2071 /2097)
	public override int ModelNo {
		// The getter reads the m_nModelNo field and not the property table. All the per-model
		// methods below branch on this value, so it decides which staging and helper calls run.
		get{ return m_nModelNo;}
		set{
			// ChangeAH runs only on a real change, and it runs before m_nModelNo is updated, so
			// code inside it that reads ModelNo still sees the previous model.
			if (m_nModelNo != value) {
				ChangeAH (value);
				m_nModelNo = value;
			}
			// The table copy is written on every set, even when the model is unchanged, so the
			// table always follows the field.
			SetValue( ((int)ePropId.ModelNo), value );
		}
	}

	//        画像圧縮方式
	//	画像表示画面(GSSD-2071 /2097)
	public override int ImageCompression {
		// Kept as an int in the property table; its meaning depends on the model and is not
		// checked here.
		get{ return (int) GetValue( ( (int) ePropId.ImageCompression) ); }
		set{ SetValue( ((int)ePropId.ImageCompression), value ); }
	}

	//        接続元アプリケーションの同一依存を示す情報(他の機器同一ネットワークのIP) 
	public override InfoIpAddr SameSubnet{
		// Stored as an InfoIpAddr object in the property table under its own key.
		get{ return (InfoIpAddr) GetValue( ( (int) ePropId.SameSubnet ) ); }
		set{ SetValue( ((int)ePropId.SameSubnet), value ); }
	}
	
	
	//        IP アドレス情報
	//	⇔IPL
	//	SE(GSSD-2033 / 2063 / 2448 / 2357など)
	public override InfoIpAddr IpAddrInfo{
		// Held as an InfoIpAddr in the property table; the getter hands back the stored object
		// rather than building a new one.
		get{ return (InfoIpAddr) GetValue( ( (int) ePropId.IpAddrInfo ) ); }
		set{ SetValue( ((int)ePropId.IpAddrInfo), value ); }
	}

// CAMの設置時にシステムプロダクトで参照し、
	public string CamType
	{
		// A plain field, not a table entry. The per-model methods pass camType into the model data
		// and overwrite it from that data when a setter finishes, so its value after a Set call
		// can differ from what was assigned here.
		get { return camType; }
		set { camType = value; }
	}

	//CamVersionが変わったら、構成を調整する
	public string CamVersion
	{
		set
		{
			// Version is written first so AdjustProperties already sees the new version string
			// when it runs.
			Version = value;
			AdjustProperties();
		}
		// No separate storage: CamVersion is a view of Version, so setting Version directly skips
		// AdjustProperties.
		get { return Version; }
	}
	//        ユーザ設定カメラタイトル (上限 UserCAMERA_TITLE_MAX_LENGTH)
	//	からの引継ぎ情報、IPLで利用
	//	画像表示画面(GSSD-2071 /2097)
	public override string Title {
		// Stored in the property table; the length limit in the heading is not enforced by this
		// setter.
		get{ return (string) GetValue( ( (int) ePropId.Title ) ); }
		set{ SetValue( ((int)ePropId.Title), value ); }
	}
	//*******************************************************************
	//        ネットワーク速度
	//	全機種共通
	public int LineSpeed
	{
		// Kept only in the m_nLineSpeed field, so GetValue-based code never sees this value.
		get{return m_nLineSpeed;}
		set{m_nLineSpeed = value;}
	}
	//*******************************************************************
	//        NTPサーバIPアドレス
	//	全機種共通
	public String NtpSvrIpAddr
	{
		// Stored as the string in the m_strNtpSvrIpAddr field, with no parsing or validation of
		// the address.
		get{return m_strNtpSvrIpAddr;}
		set{m_strNtpSvrIpAddr = value;}
	}

	//*******************************************************************
	//        NTPポーリング間隔
	//	全機種共通
	public int NtpPollingTime
	{
		// Field-backed like the other NTP settings and not copied into the property table.
		get{return m_nNtpPollingTime;}
		set{m_nNtpPollingTime = value;}
	}
	//        NTP対象ポート番号
	//	全機種共通
	public int NtpPortNo
	{
		// The port number is stored as given, with no range check in this setter.
		get{return m_nNtpPortNo;}
		set{m_nNtpPortNo = value;}
	}

	//*************************************************************************
	//		SD_USEDを取得する
	//
	//関数仕様
	//
	//引数
	//bool*	m_bSDCardUsed	
	//	SDカードの使用状態
	//					0:未使用
	//					1:使用
	//
	//戻値
	//		int			エラーコード		
	//							0：正常	
	//							0以外：異常を検出
	//
	//********************************************************

	public int GetSDCardUsed(ref bool m_bSDCardUsed)
	{
		// Each branch runs the same sequence: set the type and version, copy the model's SetupInf
		// blocks in, then read one field. The block count differs by model: two for NS244 and
		// NS282, three for NP304, NF302 and NS950, four for NP1000 and six for NS202. For a model
		// outside these seven branches the ref argument is left untouched and -1 comes back.
		if( ModelNo == (int)SaCamStdafx2.modelNo.NS244 ) {
			SaCamStdafx2.set_ss_camType( Access244.CAM_INF_SIZE, camType );
			SaCamStdafx2.set_ss_camVersion( Access244.CAM_INF_SIZE, Version );
			Access244Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, Access244.CAM_INF_SIZE );
			// Any nonzero field value counts as in use: 0 gives false, while 1 or any other value
			// gives true.
			m_bSDCardUsed =  ( CamNS244Ext.get_uhSdcard_244( Access244.CAM_INF_SIZE ) != 0 );
		}
		else if( ModelNo == (int)SaCamStdafx2.modelNo.NP1000 ){
			SaCamStdafx2.set_ss_camType( Access100.CAM_INF_SIZE, camType );
			SaCamStdafx2.set_ss_camVersion( Access100.CAM_INF_SIZE, Version );
			Access100Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, Access100.CAM_INF_SIZE );
			// NP1000 keeps this setting in the ubSDuse field and reads it through its own helper,
			// with the same nonzero test as NS244.
			m_bSDCardUsed =  ( CamNP1000Ext.get_ubSDuse_100( Access100.CAM_INF_SIZE ) != 0 );
		}
		else if( ModelNo == (int)SaCamStdafx2.modelNo.NS202 ) {
			// NS202 stages through CopyToBuffAll, which takes camType and a local copy of Version
			// by ref, so nothing that call does to the copy reaches Version.
			String s = Version;
			Access202Struct.CopyToBuffAll(ref camType, ref s, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, Access202.CAM_INF_SIZE);
			m_bSDCardUsed =  ( CamNS202Ext.get_uhSdcard_202( Access202.CAM_INF_SIZE ) != 0 );
		}
		else if( ModelNo == (int)SaCamStdafx2.modelNo.NP304) {
			SaCamStdafx2.set_ss_camType(Access304.CAM_INF_SIZE, camType);
			SaCamStdafx2.set_ss_camVersion(Access304.CAM_INF_SIZE, Version);
			Access304Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, Access304.CAM_INF_SIZE );
			// NP304 fills the bool through Access304Struct directly instead of testing a raw
			// integer field.
			Access304Struct.get_bSDCardUsed( ref m_bSDCardUsed );
		}
		else if( ModelNo == (int)SaCamStdafx2.modelNo.NS282 ){
			SaCamStdafx2.set_ss_camType( Access282.CAM_INF_SIZE, camType );
			SaCamStdafx2.set_ss_camVersion( Access282.CAM_INF_SIZE, Version );
			Access282Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, Access282.CAM_INF_SIZE );
			// NS282 reads through its struct helper in the same way, after only two setup blocks
			// are staged.
			Access282Struct.get_bSDCardUsed(  ref m_bSDCardUsed );
		}
		else if( ModelNo == (int)SaCamStdafx2.modelNo.NF302 ){
			SaCamStdafx2.set_ss_camType( Access302.CAM_INF_SIZE, camType );
			SaCamStdafx2.set_ss_camVersion( Access302.CAM_INF_SIZE, Version );
			Access302Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, Access302.CAM_INF_SIZE );
			// NF302 reads after three blocks are staged, using its struct helper.
			Access302Struct.get_bSDCardUsed(  ref m_bSDCardUsed );
		}
		else if( ModelNo == (int)SaCamStdafx2.modelNo.NS950){
			String s = Version;
			// NS950 is staged with CopyToBuffAll like NS202, but with only three setup blocks.
			Access950Struct.CopyToBuffAll( ref camType, ref s, ref SetupInf0, ref SetupInf1, ref SetupInf2, Access950.CAM_INF_SIZE );
			Access950Struct.get_bSDCardUsed( ref m_bSDCardUsed );
		}else
			return -1;

		// Reached only when one of the model branches above ran.
		return( 0 );
	}

	/// <summary>
	/// Each branch reads, modifies and writes back: it stages the current data, changes the SD
	/// field, then copies the data back into camType and the SetupInf blocks. If that copy-back
	/// were dropped, the change would stay only in the staged data and be lost on the next Get.
	/// </summary>
	public int SetSDCardUsed([MarshalAs(UnmanagedType.U1)]bool m_bSDCardUsed)
	{
		if (ModelNo == (int)SaCamStdafx2.modelNo.NS244)
		{
			SaCamStdafx2.set_ss_camType(Access244.CAM_INF_SIZE, camType);
			SaCamStdafx2.set_ss_camVersion(Access244.CAM_INF_SIZE, Version);
			Access244Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, Access244.CAM_INF_SIZE);
			// The bool is stored as an integer, with true written as 1 and false as 0.
			CamNS244Ext.put_uhSdcard_244(Access244.CAM_INF_SIZE, m_bSDCardUsed ? 1 : 0);
			String s = Version;
			// camType is reloaded from the staged data before the blocks are copied back, so after
			// the call it holds whatever that data carries.
			camType = SaCamStdafx2.get_ss_camType(Access244.CAM_INF_SIZE);
			s = SaCamStdafx2.get_ss_camVersion(Access244.CAM_INF_SIZE);
			Access244Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1, Access244.CAM_INF_SIZE);
		}
		else if (ModelNo == (int)SaCamStdafx2.modelNo.NP1000)
		{
			SaCamStdafx2.set_ss_camType(Access100.CAM_INF_SIZE, camType);
			SaCamStdafx2.set_ss_camVersion(Access100.CAM_INF_SIZE, Version);
			Access100Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, Access100.CAM_INF_SIZE);
			// Same 1/0 encoding as NS244, written to the NP1000 ubSDuse field.
			CamNP1000Ext.put_ubSDuse_100(Access100.CAM_INF_SIZE, m_bSDCardUsed ? 1 : 0);
			String s = Version;
			camType = SaCamStdafx2.get_ss_camType(Access100.CAM_INF_SIZE);
			s = SaCamStdafx2.get_ss_camVersion(Access100.CAM_INF_SIZE);
			// The four NP1000 blocks are copied back in the same order they were passed in.
			Access100Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, Access100.CAM_INF_SIZE);
			}
		else if (ModelNo == (int)SaCamStdafx2.modelNo.NS202)
		{
			String s = Version;
			// For NS202 the paired CopyToBuffAll and CopyFromBuffAll calls carry camType and the
			// version string as ref arguments around the write.
			Access202Struct.CopyToBuffAll(ref camType, ref s, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, Access202.CAM_INF_SIZE);
			CamNS202Ext.put_uhSdcard_202(Access202.CAM_INF_SIZE, m_bSDCardUsed ? 1 : 0);
			s = Version;
			Access202Struct.CopyFromBuffAll(ref camType, ref s, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, Access202.CAM_INF_SIZE);
		}
		else if (ModelNo == (int)SaCamStdafx2.modelNo.NP304)
		{
			String s = Version;
			// NP304 stages in with CopyToBuffAll but restores with get_ss_camType and
			// CopyFromBuff, so camType is refreshed by a separate call here.
			Access304Struct.CopyToBuffAll(ref camType, ref s, ref SetupInf0, ref SetupInf1, ref SetupInf2, Access304.CAM_INF_SIZE);
			Access304Struct.put_bSDCardUsed(m_bSDCardUsed);
			s = Version;
			camType = SaCamStdafx2.get_ss_camType(Access304.CAM_INF_SIZE);
			s = SaCamStdafx2.get_ss_camVersion(Access304.CAM_INF_SIZE);
			Access304Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, Access304.CAM_INF_SIZE);
		}
		else if (ModelNo == (int)SaCamStdafx2.modelNo.NS282)
		{
			String s = Version;
			// NS282 wraps its struct-level write between CopyToBuffAll and CopyFromBuffAll over
			// its two blocks.
			Access282Struct.CopyToBuffAll(ref camType, ref s, ref SetupInf0, ref SetupInf1, Access282.CAM_INF_SIZE);
			Access282Struct.put_bSDCardUsed(m_bSDCardUsed);
			s = Version;
			Access282Struct.CopyFromBuffAll(ref camType, ref s, ref SetupInf0, ref SetupInf1, Access282.CAM_INF_SIZE);
		}
		else if (ModelNo == (int)SaCamStdafx2.modelNo.NF302)
		{
			String s = Version;
			// NF302 uses the same all-in-one pair of calls over its three blocks.
			Access302Struct.CopyToBuffAll(ref camType, ref s, ref SetupInf0, ref SetupInf1, ref SetupInf2, Access302.CAM_INF_SIZE);
			Access302Struct.put_bSDCardUsed(m_bSDCardUsed);
			s = Version;
			Access302Struct.CopyFromBuffAll(ref camType, ref s, ref SetupInf0, ref SetupInf1, ref SetupInf2, Access302.CAM_INF_SIZE);
		}
		else if (ModelNo == (int)SaCamStdafx2.modelNo.NS950)
		{
			String s = Version;
			// NS950 uses the all-in-one pair over three blocks, as NF302 does.
			Access950Struct.CopyToBuffAll(ref camType, ref s, ref SetupInf0, ref SetupInf1, ref SetupInf2, Access950.CAM_INF_SIZE);
			Access950Struct.put_bSDCardUsed(m_bSDCardUsed);
			s = Version;
			Access950Struct.CopyFromBuffAll(ref camType, ref s, ref SetupInf0, ref SetupInf1, ref SetupInf2, Access950.CAM_INF_SIZE);
		}else
			return -1;

		// Returned only after a model branch has written its value and copied it back.
		return(0);
	}

	//*************************************************************************
	//		Notification_RECORDINGを取得する
	//
	//関数仕様
	//
	//引数
	//	個別情報(モデルごとに構成情報が異なるため、中でメモリを確保する)
	//	int*	m_bNotificationRemaining	
	//	(Remaining + 50)パーセント 
	//
	//
	//戻値
	//	int			エラーコード		
	//							0：正常	
	//							0以外：異常を検出
	//
	//********************************************************
	public int GetNotificationRemaining(ref int m_nNotificationRemaining)
	{
		// Reads the model's notice value into the ref argument and returns it as is, without any
		// offset or conversion. It uses the same staging sequence as GetSDCardUsed; for an
		// unlisted model the argument is left untouched and -1 comes back.
		if( ModelNo == (int)SaCamStdafx2.modelNo.NS244 ) {
			SaCamStdafx2.set_ss_camType( Access244.CAM_INF_SIZE, camType );
			SaCamStdafx2.set_ss_camVersion( Access244.CAM_INF_SIZE, Version );
			Access244Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, Access244.CAM_INF_SIZE );
			m_nNotificationRemaining = CamNS244Ext.get_uhNoticeRatio_244( Access244.CAM_INF_SIZE );
		}
		else if( ModelNo == (int)SaCamStdafx2.modelNo.NP1000 ){
			SaCamStdafx2.set_ss_camType( Access100.CAM_INF_SIZE, camType );
			SaCamStdafx2.set_ss_camVersion( Access100.CAM_INF_SIZE, Version );
			Access100Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, Access100.CAM_INF_SIZE );
			// NP1000 reads its ubSDRemain field instead of a notice-ratio field.
			m_nNotificationRemaining = CamNP1000Ext.get_ubSDRemain_100( Access100.CAM_INF_SIZE ) ;
		}
		else if( ModelNo == (int)SaCamStdafx2.modelNo.NS202 ) {
			String s = Version;
			Access202Struct.CopyToBuffAll(ref camType, ref s, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, Access202.CAM_INF_SIZE);
			m_nNotificationRemaining = CamNS202Ext.get_uhNoticeRatio_202( Access202.CAM_INF_SIZE );
		}
		else if( ModelNo == (int)SaCamStdafx2.modelNo.NP304) {
			SaCamStdafx2.set_ss_camType(Access304.CAM_INF_SIZE, camType);
			SaCamStdafx2.set_ss_camVersion(Access304.CAM_INF_SIZE, Version);
			Access304Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, Access304.CAM_INF_SIZE );
			// The NP304 branch reads through the CamNT304Ext helper with Access304 sizing.
			m_nNotificationRemaining = CamNT304Ext.get_uhNoticeRatio_304( Access304.CAM_INF_SIZE );
		}
		else if( ModelNo == (int)SaCamStdafx2.modelNo.NS282 ){
			SaCamStdafx2.set_ss_camType( Access282.CAM_INF_SIZE, camType );
			SaCamStdafx2.set_ss_camVersion( Access282.CAM_INF_SIZE, Version );
			Access282Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, Access282.CAM_INF_SIZE );
			// The NS282 branch calls the CamNF284Ext helper but passes Access282 sizing; the two
			// names stay paired this way in every NS282 branch of this class.
			m_nNotificationRemaining = CamNF284Ext.get_uhNoticeRatio_284( Access282.CAM_INF_SIZE );
		}
		else if( ModelNo == (int)SaCamStdafx2.modelNo.NF302 ){
			SaCamStdafx2.set_ss_camType( Access302.CAM_INF_SIZE, camType );
			SaCamStdafx2.set_ss_camVersion( Access302.CAM_INF_SIZE, Version );
			Access302Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, Access302.CAM_INF_SIZE );
			m_nNotificationRemaining = CamNF302Ext.get_uhNoticeRatio_302( Access302.CAM_INF_SIZE );
		}
		else if( ModelNo == (int)SaCamStdafx2.modelNo.NS950){
			String s = Version;
			Access950Struct.CopyToBuffAll( ref camType, ref s, ref SetupInf0, ref SetupInf1, ref SetupInf2, Access950.CAM_INF_SIZE );
			// NS950 is staged through CopyToBuffAll before its helper reads the ratio.
			m_nNotificationRemaining = CamNS950Ext.get_uhNoticeRatio_950( Access950.CAM_INF_SIZE );
		}else
			return -1;

		// Only reached after a model branch has filled the argument.
		return(0);
	}

	//*************************************************************************
	//		Notification_RECORDINGを更新する
	//
	//関数仕様
	//
	//引数
	//	個別情報(モデルごとに構成情報が異なるため、中でメモリを確保する)
	//	int		m_bNotificationRemaining	
	//	(Remaining + 50)パーセント 
	//
	//戻値
	//	int			エラーコード		
	//							0：正常	
	//							0以外：異常を検出
	//
	//********************************************************
	public int SetNotificationRemaining(int m_nNotificationRemaining)
	{
		// Every branch replaces the incoming argument with a constant before writing, so the
		// caller's value never reaches the device data. For example, a call with 80 still stores
		// 50 for NS244.
		if (ModelNo == (int)SaCamStdafx2.modelNo.NS244)
		{
			SaCamStdafx2.set_ss_camType(Access244.CAM_INF_SIZE, camType);
			SaCamStdafx2.set_ss_camVersion(Access244.CAM_INF_SIZE, Version);
			Access244Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, Access244.CAM_INF_SIZE);
			// 録画通知容量は、50％に固定
			m_nNotificationRemaining = 50;

			// The constant 50 set just above is the value written here.
			CamNS244Ext.put_uhNoticeRatio_244(Access244.CAM_INF_SIZE, m_nNotificationRemaining);
			String s = Version;
			camType = SaCamStdafx2.get_ss_camType(Access244.CAM_INF_SIZE);
			s = SaCamStdafx2.get_ss_camVersion(Access244.CAM_INF_SIZE);
			Access244Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1, Access244.CAM_INF_SIZE);
		}
		else if (ModelNo == (int)SaCamStdafx2.modelNo.NP1000)
		{
			SaCamStdafx2.set_ss_camType(Access100.CAM_INF_SIZE, camType);
			SaCamStdafx2.set_ss_camVersion(Access100.CAM_INF_SIZE, Version);
			Access100Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, Access100.CAM_INF_SIZE);
			// 録画通知容量は、50％に固定
			m_nNotificationRemaining = 0;
			// NP1000 writes 0 through put_ubSDRemain_100, a different field from the notice-ratio
			// setters that the other models use.
			CamNP1000Ext.put_ubSDRemain_100(Access100.CAM_INF_SIZE, m_nNotificationRemaining);
			String s = Version;
			camType = SaCamStdafx2.get_ss_camType(Access100.CAM_INF_SIZE);
			s = SaCamStdafx2.get_ss_camVersion(Access100.CAM_INF_SIZE);
			// The copy-back puts the staged NP1000 data into the four SetupInf blocks.
			Access100Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, Access100.CAM_INF_SIZE);
			}
		else if (ModelNo == (int)SaCamStdafx2.modelNo.NS202)
		{
			String s = Version;
			Access202Struct.CopyToBuffAll(ref camType, ref s, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, Access202.CAM_INF_SIZE);
			// 録画通知容量は、50％に固定
			m_nNotificationRemaining = 50;
			// NS202 writes the same constant 50 between its all-in-one stage and restore calls.
			CamNS202Ext.put_uhNoticeRatio_202(Access202.CAM_INF_SIZE, m_nNotificationRemaining);
			s = Version;
			Access202Struct.CopyFromBuffAll(ref camType, ref s, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, Access202.CAM_INF_SIZE);
		}
		else if (ModelNo == (int)SaCamStdafx2.modelNo.NP304)
		{
			SaCamStdafx2.set_ss_camType(Access304.CAM_INF_SIZE, camType);
			SaCamStdafx2.set_ss_camVersion(Access304.CAM_INF_SIZE, Version);
			Access304Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, Access304.CAM_INF_SIZE);
			// 録画通知容量は、50％に固定
			m_nNotificationRemaining = 50;
			// NP304 stages with set_ss plus CopyToBuff here, which differs from its SetSDCardUsed
			// branch, but the restore is the same.
			CamNT304Ext.put_uhNoticeRatio_304(Access304.CAM_INF_SIZE, m_nNotificationRemaining);
			String s = Version;
			camType = SaCamStdafx2.get_ss_camType(Access304.CAM_INF_SIZE);
			s = SaCamStdafx2.get_ss_camVersion(Access304.CAM_INF_SIZE);
			Access304Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, Access304.CAM_INF_SIZE);
		}
		else if (ModelNo == (int)SaCamStdafx2.modelNo.NS282)
		{
			SaCamStdafx2.set_ss_camType(Access282.CAM_INF_SIZE, camType);
			SaCamStdafx2.set_ss_camVersion(Access282.CAM_INF_SIZE, Version);
			Access282Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, Access282.CAM_INF_SIZE);
			// 録画通知容量は、50％に固定
			m_nNotificationRemaining = 50;
			// NS282 stages with set_ss and CopyToBuff but restores with CopyFromBuffAll, which
			// also carries camType back.
			CamNF284Ext.put_uhNoticeRatio_284(Access282.CAM_INF_SIZE, m_nNotificationRemaining);
			String s = Version;
			Access282Struct.CopyFromBuffAll(ref camType, ref s, ref SetupInf0, ref SetupInf1, Access282.CAM_INF_SIZE);
		}
		else if (ModelNo == (int)SaCamStdafx2.modelNo.NF302)
		{
			String s = Version;
			Access302Struct.CopyToBuffAll(ref camType, ref s, ref SetupInf0, ref SetupInf1, ref SetupInf2, Access302.CAM_INF_SIZE);
			// 録画通知容量は、50％に固定
			m_nNotificationRemaining = 50;
			// NF302 writes 50 between its CopyToBuffAll and CopyFromBuffAll calls.
			CamNF302Ext.put_uhNoticeRatio_302(Access302.CAM_INF_SIZE, m_nNotificationRemaining);
			s = Version;
			Access302Struct.CopyFromBuffAll(ref camType, ref s, ref SetupInf0, ref SetupInf1, ref SetupInf2, Access302.CAM_INF_SIZE);
		}
		else if (ModelNo == (int)SaCamStdafx2.modelNo.NS950)
		{
			String s = Version;
			Access950Struct.CopyToBuffAll(ref camType, ref s, ref SetupInf0, ref SetupInf1, ref SetupInf2, Access950.CAM_INF_SIZE);
			// 録画通知容量は、50％に固定
			m_nNotificationRemaining = 50;
			// NS950 writes 50 through its CamNS950Ext helper.
			CamNS950Ext.put_uhNoticeRatio_950(Access950.CAM_INF_SIZE, m_nNotificationRemaining);
			s = Version;
			Access950Struct.CopyFromBuffAll(ref camType, ref s, ref SetupInf0, ref SetupInf1, ref SetupInf2, Access950.CAM_INF_SIZE);
		}else
			return -1;

		// Returned only after a model branch has written and restored its data.
		return (0);
	}

    // 時刻調整を取得
    public int GetTimeAdjust(ref int m_nTimeAdjust)
    {

		// Reads the time regulation field for the current model into the ref argument, using the
		// same staging sequence as the other getters. For an unlisted model the argument is
		// unchanged and -1 comes back.
		if (ModelNo == (int)SaCamStdafx2.modelNo.NS244) {
			SaCamStdafx2.set_ss_camType (Access244.CAM_INF_SIZE, camType);
			SaCamStdafx2.set_ss_camVersion (Access244.CAM_INF_SIZE, Version);
			Access244Struct.CopyToBuff (ref SetupInf0, ref SetupInf1, Access244.CAM_INF_SIZE);
			m_nTimeAdjust = CamNS244Ext.get_ucTimeRegulation_244 (Access244.CAM_INF_SIZE);
		} else if (ModelNo == (int)SaCamStdafx2.modelNo.NP1000) {
			SaCamStdafx2.set_ss_camType (Access100.CAM_INF_SIZE, camType);
			SaCamStdafx2.set_ss_camVersion (Access100.CAM_INF_SIZE, Version);
			Access100Struct.CopyToBuff (ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, Access100.CAM_INF_SIZE);
			// NP1000 names this field ubTimeAdjust and reads it through its own helper.
			m_nTimeAdjust = CamNP1000Ext.get_ubTimeAdjust_100 (Access100.CAM_INF_SIZE);
		} else if (ModelNo == (int)SaCamStdafx2.modelNo.NS202) {
			String s = Version;
			Access202Struct.CopyToBuffAll (ref camType, ref s, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, Access202.CAM_INF_SIZE);
			// NS202 reads after its six-block CopyToBuffAll.
			m_nTimeAdjust = CamNS202Ext.get_ucTimeRegulation_202 (Access202.CAM_INF_SIZE);
		} else if (ModelNo == (int)SaCamStdafx2.modelNo.NP304) {
			SaCamStdafx2.set_ss_camType (Access304.CAM_INF_SIZE, camType);
			SaCamStdafx2.set_ss_camVersion (Access304.CAM_INF_SIZE, Version);
			Access304Struct.CopyToBuff (ref SetupInf0, ref SetupInf1, ref SetupInf2, Access304.CAM_INF_SIZE);
			// NP304 reads the ucTimeRegulation field through CamNT304Ext.
			m_nTimeAdjust = CamNT304Ext.get_ucTimeRegulation_304 (Access304.CAM_INF_SIZE);
		} else if (ModelNo == (int)SaCamStdafx2.modelNo.NS282) {
			SaCamStdafx2.set_ss_camType (Access282.CAM_INF_SIZE, camType);
			SaCamStdafx2.set_ss_camVersion (Access282.CAM_INF_SIZE, Version);
			Access282Struct.CopyToBuff (ref SetupInf0, ref SetupInf1, Access282.CAM_INF_SIZE);
			// The NS282 branch again pairs the CamNF284Ext helper with Access282 sizing.
			m_nTimeAdjust = CamNF284Ext.get_ucTimeRegulation_284 (Access282.CAM_INF_SIZE);
		} else if (ModelNo == (int)SaCamStdafx2.modelNo.NF302) {
			SaCamStdafx2.set_ss_camType (Access302.CAM_INF_SIZE, camType);
			SaCamStdafx2.set_ss_camVersion (Access302.CAM_INF_SIZE, Version);
			Access302Struct.CopyToBuff (ref SetupInf0, ref SetupInf1, ref SetupInf2, Access302.CAM_INF_SIZE);
			// The NF302 value is read after its three blocks are staged.
			m_nTimeAdjust = CamNF302Ext.get_ucTimeRegulation_302 (Access302.CAM_INF_SIZE);
		} else if (ModelNo == (int)SaCamStdafx2.modelNo.NS950) {
			String s = Version;
			Access950Struct.CopyToBuffAll (ref camType, ref s, ref SetupInf0, ref SetupInf1, ref SetupInf2, Access950.CAM_INF_SIZE);
			// NS950 reads through CamNS950Ext here, while SetTimeAdjust writes through
			// Access950Struct.
			m_nTimeAdjust = CamNS950Ext.get_ucTimeRegulation_950 (Access950.CAM_INF_SIZE);
		} else
			return -1;

		// Only reached after a model branch has filled the argument.
		return( 0 );
    }

    // 時刻調整を更新
	public int SetTimeAdjust(int m_nTimeAdjust)
	{
		// Unlike SetNotificationRemaining, this method passes the caller's value through
		// unchanged, and nothing here checks its range. Each branch stages the data, writes the
		// value, then restores camType and the blocks.
		if (ModelNo == (int)SaCamStdafx2.modelNo.NS244)
		{
			SaCamStdafx2.set_ss_camType(Access244.CAM_INF_SIZE, camType);
			SaCamStdafx2.set_ss_camVersion(Access244.CAM_INF_SIZE, Version);
			Access244Struct.CopyToBuff(ref SetupInf0, ref SetupInf1,  Access244.CAM_INF_SIZE);
			// The int is handed to the helper as is; any narrowing to the field's width happens
			// inside that helper.
			CamNS244Ext.put_ucTimeRegulation_244(Access244.CAM_INF_SIZE, m_nTimeAdjust);
			String s = Version;
			camType = SaCamStdafx2.get_ss_camType(Access244.CAM_INF_SIZE);
			s = SaCamStdafx2.get_ss_camVersion(Access244.CAM_INF_SIZE);
			// The copy-back is what keeps the new value once a later Get stages the blocks again.
			Access244Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1, Access244.CAM_INF_SIZE);
		}
		else if (ModelNo == (int)SaCamStdafx2.modelNo.NP1000)
		{
			SaCamStdafx2.set_ss_camType(Access100.CAM_INF_SIZE, camType);
			SaCamStdafx2.set_ss_camVersion(Access100.CAM_INF_SIZE, Version);
			Access100Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, Access100.CAM_INF_SIZE);
			// NP1000 writes to its ubTimeAdjust field.
			CamNP1000Ext.put_ubTimeAdjust_100(Access100.CAM_INF_SIZE, m_nTimeAdjust);
			String s = Version;
			camType = SaCamStdafx2.get_ss_camType(Access100.CAM_INF_SIZE);
			s = SaCamStdafx2.get_ss_camVersion(Access100.CAM_INF_SIZE);
			Access100Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, Access100.CAM_INF_SIZE);
		}
		else if (ModelNo == (int)SaCamStdafx2.modelNo.NS202)
		{
			String s = Version;
			Access202Struct.CopyToBuffAll(ref camType, ref s, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, Access202.CAM_INF_SIZE);
			// NS202 writes between its six-block stage and restore calls.
			CamNS202Ext.put_ucTimeRegulation_202(Access202.CAM_INF_SIZE, m_nTimeAdjust);
			s = Version;
			Access202Struct.CopyFromBuffAll(ref camType, ref s, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, Access202.CAM_INF_SIZE);
		}
		else if (ModelNo == (int)SaCamStdafx2.modelNo.NP304)
		{
			SaCamStdafx2.set_ss_camType(Access304.CAM_INF_SIZE, camType);
			SaCamStdafx2.set_ss_camVersion(Access304.CAM_INF_SIZE, Version);
			Access304Struct.CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, Access304.CAM_INF_SIZE);
			// NP304 writes through CamNT304Ext between set_ss/CopyToBuff and get_ss/CopyFromBuff.
			CamNT304Ext.put_ucTimeRegulation_304(Access304.CAM_INF_SIZE, m_nTimeAdjust);
			String s = Version;
			camType = SaCamStdafx2.get_ss_camType(Access304.CAM_INF_SIZE);
			s = SaCamStdafx2.get_ss_camVersion(Access304.CAM_INF_SIZE);
			Access304Struct.CopyFromBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, Access304.CAM_INF_SIZE);
		}
		else if (ModelNo == (int)SaCamStdafx2.modelNo.NS282)
		{
			String s = Version;
			Access282Struct.CopyToBuffAll(ref camType, ref s, ref SetupInf0, ref SetupInf1, Access282.CAM_INF_SIZE);
			// NS282 writes through the CamNF284Ext helper, inside the all-in-one pair of calls.
			CamNF284Ext.put_ucTimeRegulation_284(Access282.CAM_INF_SIZE, m_nTimeAdjust);
			s = Version;
			Access282Struct.CopyFromBuffAll(ref camType, ref s, ref SetupInf0, ref SetupInf1, Access282.CAM_INF_SIZE);
		}
		else if (ModelNo == (int)SaCamStdafx2.modelNo.NF302)
		{
			String s = Version;
			Access302Struct.CopyToBuffAll(ref camType, ref s, ref SetupInf0, ref SetupInf1, ref SetupInf2, Access302.CAM_INF_SIZE);
			// NF302 writes through its CamNF302Ext helper inside the all-in-one pair.
			CamNF302Ext.put_ucTimeRegulation_302(Access302.CAM_INF_SIZE, m_nTimeAdjust);
			s = Version;
			Access302Struct.CopyFromBuffAll(ref camType, ref s, ref SetupInf0, ref SetupInf1, ref SetupInf2, Access302.CAM_INF_SIZE);
		}
		else if (ModelNo == (int)SaCamStdafx2.modelNo.NS950)
		{
			String s = Version;
			Access950Struct.CopyToBuffAll(ref camType, ref s, ref SetupInf0, ref SetupInf1, ref SetupInf2, Access950.CAM_INF_SIZE);
			// NS950 writes through Access950Struct rather than a CamNS950Ext put call.
			Access950Struct.put_ubTimeAdjust(m_nTimeAdjust);
			s = Version;
			Access950Struct.CopyFromBuffAll(ref camType, ref s, ref SetupInf0, ref SetupInf1, ref SetupInf2, Access950.CAM_INF_SIZE);
		}else
			return -1;

		// Only reached after a model branch has written and restored its data.
		return(0);
	}

	/// <summary>
	/// Fills per-channel settings only for NP304. For the other accepted models it returns 0 and
	/// leaves m_ntCam exactly as the caller passed it, so a 0 result does not mean the structure
	/// was filled.
	/// </summary>
	public int GetNtCam( ref ntCamInf m_ntCam )
	{
		// val is reused by several channel reads, so each read overwrites the last value before it
		// is copied out.
		int val = 0;
		// These three models return success at once, without staging any data.
		if( ModelNo == (int)SaCamStdafx2.modelNo.NS244 ||
			ModelNo == (int)SaCamStdafx2.modelNo.NP1000 ||
			ModelNo == (int)SaCamStdafx2.modelNo.NS202){
			return(0);
		}
		else if( ModelNo == (int)SaCamStdafx2.modelNo.NP304) {
			SaCamStdafx2.set_ss_camType( Access304.CAM_INF_SIZE, camType );
			SaCamStdafx2.set_ss_camVersion( Access304.CAM_INF_SIZE, Version );
			Access304Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, Access304.CAM_INF_SIZE );
			// A single VmdAlarm is reused for all four channels. Its Enable flag is assigned in
			// both branches on every pass, so no value carries over from one channel to the next.
			VmdAlarm vmd_alarm = new VmdAlarm();
			// Channels 0 to 3 are read, so NtCamMode must have at least four entries.
			for( int i=0; i < 4; i++ ){
				// コード化画質
				CamNT304Ext.get_enc_active_ch_304( Access304.CAM_INF_SIZE, i );
				// Any nonzero transmit value counts as enabled: 0 gives false and 1 gives true.
				bool mpeg = ( CamNT304Ext.get_uhMpegTransmit_304( Access304.CAM_INF_SIZE, i ) != 0 ); 
				m_ntCam.NtCamMode[i].EnableImgCompMpeg4 = mpeg;
				//画質
				Access304Struct.get_uhImageQuality( ref val, i );
				// Copied straight after the ref read so the next reading into val cannot overwrite
				// it first.
				m_ntCam.NtCamMode[i].ImageQuality = val;
				//撮影サイズ
				Access304Struct.get_uhResolution( ref val, i );
				// The resolution code is copied out unchanged; its meaning is not interpreted
				// here.
				m_ntCam.NtCamMode[i].Resolution = val;
				//Mpeg4 Max Bitrate
				Access304Struct.get_uhMpegBandwidth( ref val, i );
				// The bandwidth value is copied as read, with no unit conversion.
				m_ntCam.NtCamMode[i].Mpeg4MaxBitRate = val;
				//カメラタイトル
				string str = null;
				Access304Struct.get_sCameraName( ref str, i );
				m_ntCam.NtCamMode[i].Title = str;
				//VMD警報
				if( CamNT304Ext.get_siteAlm_304( Access304.CAM_INF_SIZE, i ) != 0 ) {		// N3000-157対応
					// チャンネル毎の設定値を取得する
					vmd_alarm.Enable = true;
				}
				else {
					// A zero site alarm value gives a disabled VMD alarm.
					vmd_alarm.Enable = false;
				}

				// VMDALM simply mirrors the site-alarm test: for example, a site alarm value of 2
				// gives true.
				m_ntCam.NtCamMode[i].VMDALM = vmd_alarm.Enable;
				//エンコードフレーム
				val = CamNT304Ext.get_uhMpegIvop_304( Access304.CAM_INF_SIZE, i );
				// RefreshInterval takes the raw value returned by the Ivop getter.
				m_ntCam.NtCamMode[i].RefreshInterval = val;
			}
		}else if( ModelNo == (int)SaCamStdafx2.modelNo.NS282 ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NF302 ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NS950 ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NS254 ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT954 ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NS354 ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT904 ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT974D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT954D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT905D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT985D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT655D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT555D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT552D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT554D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT874D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT854D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT682D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT672D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT580D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT570D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT875D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT855D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT683D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT671D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT765C ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT755C ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT755I ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT755N ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT764I ||
                  ModelNo == (int)SaCamStdafx2.modelNo.NT753I ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NS655C ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NS564C ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NS555C ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NS555V ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NS655I ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NS563I ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NS655N ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NS563N ||
                  ModelNo == (int)SaCamStdafx2.modelNo.NS554I ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NS556N ||
                  ModelNo == (int)SaCamStdafx2.modelNo.NS564I ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT975N ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT965I ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT955N ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT955N2 ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT953I ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT985D2 ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT975D2 ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT955D2 ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT605C ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT581C ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT604C ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT601C ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT552I ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT605N ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT604N ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT581I ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT551I ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT581N ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT572I ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT585I ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT685I ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT684I ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT572N ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT585N ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT684N ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT685N ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT672I
				){
			// The models in this list are accepted with 0 but nothing is read, so m_ntCam keeps
			// the caller's contents. A model in neither list gets -1.
			return(0);
		}else
			return(-1);

		return( 0 );
	}

	/// <summary>
	/// Writes per-channel settings only for NP304. The other accepted models return 0 without
	/// writing anything.
	/// </summary>
	public int SetNtCam( ntCamInf m_ntCam )
	{
		// These three models return success straight away, without staging or writing any data.
		if( ModelNo == (int)SaCamStdafx2.modelNo.NS244 ||
			ModelNo == (int)SaCamStdafx2.modelNo.NP1000 ||
			ModelNo == (int)SaCamStdafx2.modelNo.NS202){
			return(0);
		}
		else if( ModelNo == (int)SaCamStdafx2.modelNo.NP304) {
			// The NP304 data is staged once before the loop and copied back once after it, so all
			// four channel writes land in a single round trip.
			SaCamStdafx2.set_ss_camType( Access304.CAM_INF_SIZE, camType );
			SaCamStdafx2.set_ss_camVersion( Access304.CAM_INF_SIZE, Version );
			Access304Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, Access304.CAM_INF_SIZE );

			// For each of channels 0 to 3, enc_active_ch and the Ivop field are always written as
			// 1, whatever the input holds. The other fields come from NtCamMode[i].
			for( int i=0; i < 4; i++ ){
				// コード化画質
				CamNT304Ext.put_enc_active_ch_304( Access304.CAM_INF_SIZE, 1, i );
				// The bool maps to 1 or 0 in the transmit field, the reverse of the nonzero test
				// in GetNtCam.
				if( m_ntCam.NtCamMode[i].EnableImgCompMpeg4 == false ){
					// オフ
					CamNT304Ext.put_uhMpegTransmit_304( Access304.CAM_INF_SIZE, 0, i );
				}
				else{
					// オン
					CamNT304Ext.put_uhMpegTransmit_304( Access304.CAM_INF_SIZE, 1, i );
				}
				//画質
				Access304Struct.put_uhImageQuality( m_ntCam.NtCamMode[i].ImageQuality, i );
				//撮影サイズ
				Access304Struct.put_uhResolution( m_ntCam.NtCamMode[i].Resolution, i );
				//Mpeg4 Max Bitrate
				Access304Struct.put_uhMpegBandwidth( m_ntCam.NtCamMode[i].Mpeg4MaxBitRate, i );
				//カメラタイトル
				Access304Struct.put_sCameraName( m_ntCam.NtCamMode[i].Title, i );
				//VMD警報
				VmdAlarm vmd_alarm = new VmdAlarm();
				// A temporary VmdAlarm only carries the VMDALM flag into the test below.
				vmd_alarm.Enable = m_ntCam.NtCamMode[i].VMDALM;
				if( vmd_alarm.Enable == true ) {
					// An enabled alarm is stored as 1, which GetNtCam reads back as true through
					// its nonzero test.
					CamNT304Ext.put_siteAlm_304( Access304.CAM_INF_SIZE, 1, i );
				}
				else{
					// A disabled alarm is stored as 0, which GetNtCam reads back as false.
					CamNT304Ext.put_siteAlm_304( Access304.CAM_INF_SIZE, 0, i );
				}
				//エンコードフレーム
				CamNT304Ext.put_uhMpegIvop_304( Access304.CAM_INF_SIZE, 1, i );
			}
			// Only after all four channels are written are camType and the three NP304 blocks
			// refreshed from the staged data.
			String s = Version;
			camType = SaCamStdafx2.get_ss_camType( Access304.CAM_INF_SIZE );
			s = SaCamStdafx2.get_ss_camVersion( Access304.CAM_INF_SIZE );
			Access304Struct.CopyFromBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, Access304.CAM_INF_SIZE );
		}else if( ModelNo == (int)SaCamStdafx2.modelNo.NS282 ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NF302 ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NS950 ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NS254 ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT954 ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NS354 ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT904 ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT974D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT954D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT905D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT985D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT655D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT555D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT552D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT554D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT874D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT854D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT682D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT672D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT580D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT570D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT875D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT855D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT683D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT671D ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT765C ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT755C ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT755I ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT755N ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT764I ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT753I ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NS655C ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NS564C ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NS555C ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NS555V ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NS655I ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NS563I ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NS655N ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NS563N ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NS554I ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NS556N ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NS564I ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT975N ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT965I ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT955N ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT955N2 ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT953I ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT985D2 ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT975D2 ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT955D2 ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT605C ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT581C ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT604C ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT601C ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT552I ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT605N ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT604N ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT581I ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT551I ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT581N ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT572I ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT585I ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT685I ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT684I ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT572N ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT585N ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT684N ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT685N ||
				  ModelNo == (int)SaCamStdafx2.modelNo.NT672I)
		{
			// These models return success without staging or writing data. Any model in neither
			// list gets -1.
			return(0);
		}else
			return(-1);

		return( 0 );
	}
}
}
