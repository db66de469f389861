/*
 * Reads and writes single camera settings (IP configuration, title, line speed, NTP server address
 * and time display format) that are held in this object's SetupInf fields, by sending each request
 * to the converter that matches ModelNo. Every method compares ModelNo against the same seven
 * values (1, 2, 3, 12, 0, 8 and 6) and returns -1 for any other value without touching a buffer; a
 * matched branch returns 0. Getters first register camType and Version for CAMINDEX, or pass them
 * to a CopyToBuffAll call, then copy the SetupInf fields into that model's converter buffer and
 * read one value. Setters do the same load, put the new value, and then call CopyFromBuff or
 * CopyFromBuffAll with the same SetupInf fields, so each setter follows a load, edit, store order.
 * Within a setter branch, camType is either read back from SaCamStdafx2 or passed by ref to
 * CopyFromBuffAll.
 */
using System;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	/// <summary>
	/// プロパティカメラクラスです．
	/// </summary>
	public partial class PropCamera : RegistCameraInfo
	{
		/// <summary>
		/// Get camera ip address
		/// </summary>
		/// <param name="m_InfoIpAddr">
		/// ipaddress
		/// </param>
		/// <returns>
		/// On Success:0
		/// On Failure:-1
		/// </returns>
		public int GetIpAddrInfo(ref InfoIpAddr m_InfoIpAddr)
		{
			// Each branch loads this camera's SetupInf fields into its model's converter and then
			// lets the converter fill m_InfoIpAddr. For example, ModelNo 12 goes to the 304
			// converter, which uses three SetupInf fields. ModelNo 7 matches no branch and reaches
			// the else, returning -1. When -1 is returned, m_InfoIpAddr is left exactly as the
			// caller passed it in, so the caller must test the return value before using the
			// struct.
			if ( ModelNo == 1 )
			{
				// The Version property is copied into a local here. The ModelNo 3 branch needs
				// such a local because C# cannot pass a property by ref; this branch only passes
				// it by value.
				string camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);

				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				// The 244 converter takes two SetupInf fields. The get_ calls below carry no
				// camera index, so this copy for CAMINDEX has to run before them.
				MainctrlComponent.CamCNV.Conv_244.SC_244.Access244Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, CAMINDEX );

				// All six getters receive the same struct by ref, and each one fills its own part:
				// address, subnet, gateway, HTTP port number, DHCP flag and MAC.
				MainctrlComponent.CamCNV.Conv_244.SC_244.Access244Struct.get_IpAddr( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_244.SC_244.Access244Struct.get_SubNet( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_244.SC_244.Access244Struct.get_GateWay( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_244.SC_244.Access244Struct.get_HttpPortNum( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_244.SC_244.Access244Struct.get_ubDhcp( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_244.SC_244.Access244Struct.get_MAC( ref m_InfoIpAddr );
			}
			else if ( ModelNo == 2 )
			{
				string camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);

				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				// The NP1000 converter takes four SetupInf fields (0 to 3), compared with the two
				// that the 244 converter takes for ModelNo 1.
				MainctrlComponent.CamCNV.Conv_NP1000.SC_NP1000.Access100Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, CAMINDEX );

				MainctrlComponent.CamCNV.Conv_NP1000.SC_NP1000.Access100Struct.get_IpAddr( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_NP1000.SC_NP1000.Access100Struct.get_SubNet( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_NP1000.SC_NP1000.Access100Struct.get_GateWay( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_NP1000.SC_NP1000.Access100Struct.get_HttpPortNum( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_NP1000.SC_NP1000.Access100Struct.get_ubDhcp( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_NP1000.SC_NP1000.Access100Struct.get_MAC( ref m_InfoIpAddr );
			}
			else if ( ModelNo == 3 )
			{
				// Unlike the other branches in this method, ModelNo 3 does not call SaCamStdafx2.
				// Instead, camType and this local version go to CopyToBuffAll by ref.
				string camVersion = Version;
				
				// The 202 converter takes six SetupInf fields (0 to 5), more than any other model
				// in this file.
				MainctrlComponent.CamCNV.Conv_202.SC_202.Access202Struct.CopyToBuffAll(ref camType, ref camVersion, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, CAMINDEX );

				MainctrlComponent.CamCNV.Conv_202.SC_202.Access202Struct.get_IpAddr( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_202.SC_202.Access202Struct.get_SubNet( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_202.SC_202.Access202Struct.get_GateWay( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_202.SC_202.Access202Struct.get_HttpPortNum( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_202.SC_202.Access202Struct.get_ubDhcp( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_202.SC_202.Access202Struct.get_MAC( ref m_InfoIpAddr );
			}
			else if ( ModelNo == 12 )
			{
				string camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);

				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				// ModelNo 12 uses the 304 converter with three SetupInf fields. The getters below
				// again rely on this load having just run.
				MainctrlComponent.CamCNV.Conv_304.SC_304.Access304Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );

				MainctrlComponent.CamCNV.Conv_304.SC_304.Access304Struct.get_IpAddr( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_304.SC_304.Access304Struct.get_SubNet( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_304.SC_304.Access304Struct.get_GateWay( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_304.SC_304.Access304Struct.get_HttpPortNum( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_304.SC_304.Access304Struct.get_ubDhcp( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_304.SC_304.Access304Struct.get_MAC( ref m_InfoIpAddr );
			}
			else if ( ModelNo == 0 )
			{
				string camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);

				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				// ModelNo 0 uses Access282Struct under Conv_984, with two SetupInf fields, the
				// same count as ModelNo 1.
				MainctrlComponent.CamCNV.Conv_984.SC_984.Access282Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, CAMINDEX );

				MainctrlComponent.CamCNV.Conv_984.SC_984.Access282Struct.get_IpAddr( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_984.SC_984.Access282Struct.get_SubNet( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_984.SC_984.Access282Struct.get_GateWay( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_984.SC_984.Access282Struct.get_HttpPortNum( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_984.SC_984.Access282Struct.get_ubDhcp( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_984.SC_984.Access282Struct.get_MAC( ref m_InfoIpAddr );
			}
			else if ( ModelNo == 8 )
			{
				string camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);

				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				// ModelNo 8 uses the 302 converter, which takes three SetupInf fields.
				MainctrlComponent.CamCNV.Conv_302.SC_302.Access302Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );

				MainctrlComponent.CamCNV.Conv_302.SC_302.Access302Struct.get_IpAddr( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_302.SC_302.Access302Struct.get_SubNet( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_302.SC_302.Access302Struct.get_GateWay( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_302.SC_302.Access302Struct.get_HttpPortNum( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_302.SC_302.Access302Struct.get_ubDhcp( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_302.SC_302.Access302Struct.get_MAC( ref m_InfoIpAddr );
			}
			else if ( ModelNo == 6 )
			{
				string camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);

				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				// ModelNo 6 uses the 950 converter with three SetupInf fields. The other methods
				// in this file load this model with CopyToBuffAll instead.
				MainctrlComponent.CamCNV.Conv_950.SC_950.Access950Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );

				MainctrlComponent.CamCNV.Conv_950.SC_950.Access950Struct.get_IpAddr( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_950.SC_950.Access950Struct.get_SubNet( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_950.SC_950.Access950Struct.get_GateWay( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_950.SC_950.Access950Struct.get_HttpPortNum( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_950.SC_950.Access950Struct.get_ubDhcp( ref m_InfoIpAddr );
				MainctrlComponent.CamCNV.Conv_950.SC_950.Access950Struct.get_MAC( ref m_InfoIpAddr );
			}
			else
			{
				// No converter is loaded here, and the ref argument stays unchanged.
				return -1;
			}

			// The 0 depends only on ModelNo having matched a branch; nothing returned by the
			// converter calls is examined.
			return 0;
		}

		/// <summary>
		/// Get camera title
		/// </summary>
		/// <param name="strTitle">
		/// camera title
		/// </param>
		/// <returns>
		/// On Success:0
		/// On Failure:-1
		/// </returns>
		public int GetCameraTitle(ref string strTitle)
		{
			// This method uses the same dispatch as GetIpAddrInfo. Most branches read the title
			// through a model-specific Ext class that takes CAMINDEX explicitly. ModelNo 12
			// instead reads through Access304Struct into strTitle by ref. On -1, strTitle keeps
			// the caller's value.
			if ( ModelNo == 1 )
			{
				string camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);

				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				// This load must come before the Ext read below, so that the read sees this
				// camera's SetupInf contents.
				MainctrlComponent.CamCNV.Conv_244.SC_244.Access244Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, CAMINDEX );

				// The Ext getters receive CAMINDEX directly, whereas the Access struct getters
				// used in GetIpAddrInfo take no camera index.
				strTitle = MainctrlComponent.CamCNV.Conv_244.SC_244.CamNS244Ext.get_sCameraName_244(CAMINDEX);
			}
			else if ( ModelNo == 2 )
			{
				string camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);

				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				MainctrlComponent.CamCNV.Conv_NP1000.SC_NP1000.Access100Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, CAMINDEX );

				// The NP1000 title getter is named get_bCamName_100, while the other models use
				// sCameraName names.
				strTitle = MainctrlComponent.CamCNV.Conv_NP1000.SC_NP1000.CamNP1000Ext.get_bCamName_100(CAMINDEX);
			}
			else if ( ModelNo == 3 )
			{
				string camVersion = Version;
				
				// ModelNo 3 again loads through CopyToBuffAll, with camType and the version local
				// passed by ref.
				MainctrlComponent.CamCNV.Conv_202.SC_202.Access202Struct.CopyToBuffAll(ref camType, ref camVersion, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, CAMINDEX );

				strTitle = MainctrlComponent.CamCNV.Conv_202.SC_202.CamNS202Ext.get_sCameraName_202(CAMINDEX);
			}
			else if ( ModelNo == 12 )
			{
				string camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);

				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				MainctrlComponent.CamCNV.Conv_304.SC_304.Access304Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );

				// The title comes back through the ref parameter rather than as a return value.
				// The second argument is the literal 0, not CAMINDEX.
				MainctrlComponent.CamCNV.Conv_304.SC_304.Access304Struct.get_sCameraName( ref strTitle, 0 );
			}
			else if ( ModelNo == 0 )
			{
				string camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);

				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				MainctrlComponent.CamCNV.Conv_984.SC_984.Access282Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, CAMINDEX );

				// ModelNo 0 reads its title through CamNF284Ext, even though its loader is
				// Access282Struct.
				strTitle = MainctrlComponent.CamCNV.Conv_984.SC_984.CamNF284Ext.get_sCameraName_284(CAMINDEX);
			}
			else if ( ModelNo == 8 )
			{
				string camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);

				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				MainctrlComponent.CamCNV.Conv_302.SC_302.Access302Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );

				strTitle = MainctrlComponent.CamCNV.Conv_302.SC_302.CamNF302Ext.get_sCameraName_302(CAMINDEX);
			}
			else if ( ModelNo == 6 )
			{
				string camVersion = Version;
				
				// In this method ModelNo 6 loads with CopyToBuffAll, which also takes camType and
				// the version by ref. GetIpAddrInfo uses the two SaCamStdafx2 calls for this same
				// model.
				MainctrlComponent.CamCNV.Conv_950.SC_950.Access950Struct.CopyToBuffAll(ref camType, ref camVersion, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );

				strTitle = MainctrlComponent.CamCNV.Conv_950.SC_950.CamNS950Ext.get_sCameraName_950(CAMINDEX);
			}
			else
			{
				// Unhandled ModelNo: nothing is read, and strTitle remains the caller's value.
				return -1;
			}

			return 0;
		}

		/// <summary>
		/// Set camera title
		/// </summary>
		/// <param name="strTitle">
		/// camera title
		/// </param>
		/// <returns>
		/// On Success:0
		/// On Failure:-1
		/// </returns>
		public int SetCameraTitle(string strTitle)
		{
			// A null title is replaced by an empty string, so every put call below receives a
			// non-null string.
			if ( null == strTitle)
			{
				strTitle = "";
			}

			// The version local is declared once here and assigned at the top of whichever branch
			// runs.
			string camVersion;
			// Each branch has three steps: load the SetupInf fields into the converter, put the
			// title, and store with a CopyFromBuff or CopyFromBuffAll call. Only that closing call
			// receives the SetupInf fields after the put. Removing it, or moving the put outside
			// the load and store, changes what ends up in those fields.
			if ( ModelNo == 1 )
			{
				camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				MainctrlComponent.CamCNV.Conv_244.SC_244.Access244Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, CAMINDEX );

				// The title is written into the converter buffer for CAMINDEX that was loaded just
				// above.
				MainctrlComponent.CamCNV.Conv_244.SC_244.CamNS244Ext.put_sCameraName_244(CAMINDEX, strTitle);

				camVersion = Version;
				
				// camType is read back from the SaCamStdafx2 store for CAMINDEX after the put, so
				// this object's field matches what that store holds.
				camType = MainctrlComponent.SaCam.SaCamStdafx2.get_ss_camType(CAMINDEX);
				string camVersion2 = MainctrlComponent.SaCam.SaCamStdafx2.get_ss_camVersion(CAMINDEX);
				// This store step mirrors the CopyToBuff at 280, using the same two SetupInf
				// fields.
				MainctrlComponent.CamCNV.Conv_244.SC_244.Access244Struct.CopyFromBuff( ref SetupInf0, ref SetupInf1, CAMINDEX );
			}
			else if ( ModelNo == 2 )
			{
				camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				MainctrlComponent.CamCNV.Conv_NP1000.SC_NP1000.Access100Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, CAMINDEX );

				// The NP1000 title setter pairs with get_bCamName_100 in GetCameraTitle.
				MainctrlComponent.CamCNV.Conv_NP1000.SC_NP1000.CamNP1000Ext.put_bCamName_100(CAMINDEX, strTitle);

				camVersion = Version;
				
				camType = MainctrlComponent.SaCam.SaCamStdafx2.get_ss_camType(CAMINDEX);
				string camVersion2 = MainctrlComponent.SaCam.SaCamStdafx2.get_ss_camVersion(CAMINDEX);
				// This store uses the same four SetupInf fields that CopyToBuff loaded at 298.
				MainctrlComponent.CamCNV.Conv_NP1000.SC_NP1000.Access100Struct.CopyFromBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, CAMINDEX );
			}
			else if ( ModelNo == 3 )
			{
				// This local starts as null and is passed by ref to CopyFromBuffAll below,
				// together with camType.
				string camVersion2 = null;
				camVersion = Version;
				
				// ModelNo 3 loads with CopyToBuffAll and stores with CopyFromBuffAll, so type and
				// version pass through the converter in both directions instead of through
				// SaCamStdafx2.
				MainctrlComponent.CamCNV.Conv_202.SC_202.Access202Struct.CopyToBuffAll(ref camType, ref camVersion, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, CAMINDEX );

				MainctrlComponent.CamCNV.Conv_202.SC_202.CamNS202Ext.put_sCameraName_202(CAMINDEX, strTitle);

				camVersion = Version;
				
				// The store uses the six SetupInf fields that were loaded at 313.
				MainctrlComponent.CamCNV.Conv_202.SC_202.Access202Struct.CopyFromBuffAll(ref camType, ref camVersion2, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, CAMINDEX );
			}
			else if ( ModelNo == 12 )
			{
				camVersion = Version;
				
				// For ModelNo 12 this method loads with CopyToBuffAll, with type and version by
				// ref, whereas the getters use the SaCamStdafx2 calls. It still stores with
				// CopyFromBuff after reading camType back.
				MainctrlComponent.CamCNV.Conv_304.SC_304.Access304Struct.CopyToBuffAll(ref camType, ref camVersion, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );

				// put_sCameraName takes the literal 0 and no CAMINDEX, so it acts on the buffer
				// just loaded. It must stay between the load at 325 and the store at 333.
				MainctrlComponent.CamCNV.Conv_304.SC_304.Access304Struct.put_sCameraName( strTitle, 0 );

				camVersion = Version;
				
				camType = MainctrlComponent.SaCam.SaCamStdafx2.get_ss_camType(CAMINDEX);
				string camVersion2 = MainctrlComponent.SaCam.SaCamStdafx2.get_ss_camVersion(CAMINDEX);
				MainctrlComponent.CamCNV.Conv_304.SC_304.Access304Struct.CopyFromBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );
			}
			else if ( ModelNo == 0 )
			{
				camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				// ModelNo 0 loads here with CopyToBuff after the SaCamStdafx2 calls, but stores
				// with CopyFromBuffAll, which takes camType by ref.
				MainctrlComponent.CamCNV.Conv_984.SC_984.Access282Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, CAMINDEX );

				MainctrlComponent.CamCNV.Conv_984.SC_984.CamNF284Ext.put_sCameraName_284(CAMINDEX, strTitle);

				camVersion = Version;
				
				string camVersion2 = null;
				// The two SetupInf fields match the load at 343.
				MainctrlComponent.CamCNV.Conv_984.SC_984.Access282Struct.CopyFromBuffAll(ref camType, ref camVersion2, ref SetupInf0, ref SetupInf1, CAMINDEX );
			}
			else if ( ModelNo == 8 )
			{
				camVersion = Version;
				
				// ModelNo 8 loads and stores through the All variants, with three SetupInf fields
				// each way.
				MainctrlComponent.CamCNV.Conv_302.SC_302.Access302Struct.CopyToBuffAll(ref camType, ref camVersion, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );

				MainctrlComponent.CamCNV.Conv_302.SC_302.CamNF302Ext.put_sCameraName_302(CAMINDEX, strTitle);

				camVersion = Version;
				
				string camVersion2 = null;
				MainctrlComponent.CamCNV.Conv_302.SC_302.Access302Struct.CopyFromBuffAll(ref camType, ref camVersion2, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );
			}
			else if ( ModelNo == 6 )
			{
				camVersion = Version;
				
				// ModelNo 6 follows the same All/All pattern as ModelNo 8, with three SetupInf
				// fields.
				MainctrlComponent.CamCNV.Conv_950.SC_950.Access950Struct.CopyToBuffAll(ref camType, ref camVersion, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );

				MainctrlComponent.CamCNV.Conv_950.SC_950.CamNS950Ext.put_sCameraName_950(CAMINDEX, strTitle);

				camVersion = Version;
				
				string camVersion2 = null;
				MainctrlComponent.CamCNV.Conv_950.SC_950.Access950Struct.CopyFromBuffAll(ref camType, ref camVersion2, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );
			}
			else
			{
				// Unhandled ModelNo: no buffer is loaded and no SetupInf field is written.
				return -1;
			}

			return 0;
		}
		
		/// <summary>
		/// SetLineSpeed
		/// </summary>
		/// <param name="m_nLineSpeed">
		/// Line speed
		/// </param>
		/// <returns>
		/// On Success:0
		/// On Failure:-1
		/// </returns>
		public int SetLineSpeed(int m_nLineSpeed)
		{
			// The int line speed reaches each model's put_ucCrspSpeed unchanged; this method
			// applies no range check. All seven branches put through the model's Access struct,
			// whose calls take no camera index. The load for CAMINDEX before the put, and the
			// store after it, are therefore what tie the change to this camera.
			string camVersion;
			if ( ModelNo == 1 )
			{
				camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				MainctrlComponent.CamCNV.Conv_244.SC_244.Access244Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, CAMINDEX );

				// This call must stay between CopyToBuff and CopyFromBuff so that it edits the
				// buffer loaded from this object's SetupInf fields.
				MainctrlComponent.CamCNV.Conv_244.SC_244.Access244Struct.put_ucCrspSpeed(m_nLineSpeed);

				camVersion = Version;
				
				// camType is refreshed from the SaCamStdafx2 store before the buffer is written
				// back.
				camType = MainctrlComponent.SaCam.SaCamStdafx2.get_ss_camType(CAMINDEX);
				string camVersion2 = MainctrlComponent.SaCam.SaCamStdafx2.get_ss_camVersion(CAMINDEX);
				// This store uses the two SetupInf fields that were loaded at 407.
				MainctrlComponent.CamCNV.Conv_244.SC_244.Access244Struct.CopyFromBuff( ref SetupInf0, ref SetupInf1, CAMINDEX );
			}
			else if ( ModelNo == 2 )
			{
				camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				// The NP1000 load uses four SetupInf fields, and the store at 433 mirrors it.
				MainctrlComponent.CamCNV.Conv_NP1000.SC_NP1000.Access100Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, CAMINDEX );

				MainctrlComponent.CamCNV.Conv_NP1000.SC_NP1000.Access100Struct.put_ucCrspSpeed(m_nLineSpeed);

				camVersion = Version;
				
				camType = MainctrlComponent.SaCam.SaCamStdafx2.get_ss_camType(CAMINDEX);
				string camVersion2 = MainctrlComponent.SaCam.SaCamStdafx2.get_ss_camVersion(CAMINDEX);
				MainctrlComponent.CamCNV.Conv_NP1000.SC_NP1000.Access100Struct.CopyFromBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, CAMINDEX );
			}
			else if ( ModelNo == 3 )
			{
				camVersion = Version;
				
				// ModelNo 3 loads with six SetupInf fields through CopyToBuffAll.
				MainctrlComponent.CamCNV.Conv_202.SC_202.Access202Struct.CopyToBuffAll(ref camType, ref camVersion, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, CAMINDEX );

				MainctrlComponent.CamCNV.Conv_202.SC_202.Access202Struct.put_ucCrspSpeed(m_nLineSpeed);

				camVersion = Version;
				
				string camVersion2 = null;
				// CopyFromBuffAll gets camType and the null version local by ref, along with all
				// six fields.
				MainctrlComponent.CamCNV.Conv_202.SC_202.Access202Struct.CopyFromBuffAll(ref camType, ref camVersion2, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, CAMINDEX );
			}
			else if ( ModelNo == 12 )
			{
				camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				// ModelNo 12 takes the SaCamStdafx2 path here, as in the getters, rather than the
				// CopyToBuffAll path used by SetCameraTitle.
				MainctrlComponent.CamCNV.Conv_304.SC_304.Access304Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );

				MainctrlComponent.CamCNV.Conv_304.SC_304.Access304Struct.put_ucCrspSpeed( m_nLineSpeed );

				camVersion = Version;
				
				camType = MainctrlComponent.SaCam.SaCamStdafx2.get_ss_camType(CAMINDEX);
				string camVersion2 = MainctrlComponent.SaCam.SaCamStdafx2.get_ss_camVersion(CAMINDEX);
				MainctrlComponent.CamCNV.Conv_304.SC_304.Access304Struct.CopyFromBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );
			}
			else if ( ModelNo == 0 )
			{
				camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				// ModelNo 0 loads with CopyToBuff and then stores with CopyFromBuffAll at 481.
				MainctrlComponent.CamCNV.Conv_984.SC_984.Access282Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, CAMINDEX );

				MainctrlComponent.CamCNV.Conv_984.SC_984.Access282Struct.put_ucCrspSpeed(m_nLineSpeed);

				camVersion = Version;
				
				string camVersion2 = null;
				MainctrlComponent.CamCNV.Conv_984.SC_984.Access282Struct.CopyFromBuffAll(ref camType, ref camVersion2, ref SetupInf0, ref SetupInf1, CAMINDEX );
			}
			else if ( ModelNo == 8 )
			{
				camVersion = Version;
				
				// ModelNo 8 uses the All loader and All store with three SetupInf fields.
				MainctrlComponent.CamCNV.Conv_302.SC_302.Access302Struct.CopyToBuffAll(ref camType, ref camVersion, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );

				MainctrlComponent.CamCNV.Conv_302.SC_302.Access302Struct.put_ucCrspSpeed(m_nLineSpeed);

				camVersion = Version;
				
				string camVersion2 = null;
				MainctrlComponent.CamCNV.Conv_302.SC_302.Access302Struct.CopyFromBuffAll(ref camType, ref camVersion2, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );
			}
			else if ( ModelNo == 6 )
			{
				camVersion = Version;
				
				// ModelNo 6 uses the same All/All pattern as ModelNo 8.
				MainctrlComponent.CamCNV.Conv_950.SC_950.Access950Struct.CopyToBuffAll(ref camType, ref camVersion, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );

				MainctrlComponent.CamCNV.Conv_950.SC_950.Access950Struct.put_ucCrspSpeed(m_nLineSpeed);

				camVersion = Version;
				
				string camVersion2 = null;
				MainctrlComponent.CamCNV.Conv_950.SC_950.Access950Struct.CopyFromBuffAll(ref camType, ref camVersion2, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );
			}
			else
			{
				// Unhandled ModelNo: the speed is not applied anywhere.
				return -1;
			}

			return 0;
		}

		/// <summary>
		/// GetNtpSvrIpAddr
		/// </summary>
		/// <param name="m_strNtpSvrIpAddr">NTP server ipaddress</param>
		/// <returns>
		/// On Success:0
		/// On Failure:-1
		/// </returns>
		public int GetNtpSvrIpAddr(ref string m_strNtpSvrIpAddr)
		{
			// This method is read-only: each branch loads and reads, but none stores back. ModelNo
			// 12 reads through CamNT304Ext with get_sNtpServerAddressE_304, and ModelNo 2 reads
			// through get_bNtpSvrAdr_100. On -1, m_strNtpSvrIpAddr keeps the caller's value.
			if ( ModelNo == 1 )
			{
				string camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				MainctrlComponent.CamCNV.Conv_244.SC_244.Access244Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, CAMINDEX );

				// The address is read from the Ext class for CAMINDEX after the load above.
				m_strNtpSvrIpAddr = MainctrlComponent.CamCNV.Conv_244.SC_244.CamNS244Ext.get_sNtpServerAddress_244(CAMINDEX);
			}
			else if ( ModelNo == 2 )
			{
				string camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				MainctrlComponent.CamCNV.Conv_NP1000.SC_NP1000.Access100Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, CAMINDEX );

				m_strNtpSvrIpAddr = MainctrlComponent.CamCNV.Conv_NP1000.SC_NP1000.CamNP1000Ext.get_bNtpSvrAdr_100(CAMINDEX);
			}
			else if ( ModelNo == 3 )
			{
				string camVersion = Version;
				
				// ModelNo 3 loads through CopyToBuffAll with six SetupInf fields.
				MainctrlComponent.CamCNV.Conv_202.SC_202.Access202Struct.CopyToBuffAll(ref camType, ref camVersion, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, CAMINDEX );

				m_strNtpSvrIpAddr = MainctrlComponent.CamCNV.Conv_202.SC_202.CamNS202Ext.get_sNtpServerAddress_202(CAMINDEX);
			}
			else if ( ModelNo == 12 )
			{
				string camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				MainctrlComponent.CamCNV.Conv_304.SC_304.Access304Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );

				// ModelNo 12 takes its NTP address from CamNT304Ext, while its title came from
				// Access304Struct.
				m_strNtpSvrIpAddr = MainctrlComponent.CamCNV.Conv_304.SC_304.CamNT304Ext.get_sNtpServerAddressE_304(CAMINDEX);
			}
			else if ( ModelNo == 0 )
			{
				string camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				MainctrlComponent.CamCNV.Conv_984.SC_984.Access282Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, CAMINDEX );

				m_strNtpSvrIpAddr = MainctrlComponent.CamCNV.Conv_984.SC_984.CamNF284Ext.get_sNtpServerAddress_284(CAMINDEX);
			}
			else if ( ModelNo == 8 )
			{
				string camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				MainctrlComponent.CamCNV.Conv_302.SC_302.Access302Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );

				m_strNtpSvrIpAddr = MainctrlComponent.CamCNV.Conv_302.SC_302.CamNF302Ext.get_sNtpServerAddress_302(CAMINDEX);
			}
			else if ( ModelNo == 6 )
			{
				string camVersion = Version;
				
				// ModelNo 6 loads through CopyToBuffAll with three SetupInf fields.
				MainctrlComponent.CamCNV.Conv_950.SC_950.Access950Struct.CopyToBuffAll(ref camType, ref camVersion, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );

				m_strNtpSvrIpAddr = MainctrlComponent.CamCNV.Conv_950.SC_950.CamNS950Ext.get_sNtpServerAddress_950(CAMINDEX);
			}
			else
			{
				// Unhandled ModelNo: the ref argument is not assigned.
				return -1;
			}
			
			return 0;
		}

		/// <summary>
		/// SetNtpSvrIpAddr
		/// </summary>
		/// <param name="m_strNtpSvrIpAddr">NTP server ipaddress</param>
		/// <returns>
		/// On Success:0
		/// On Failure:-1
		/// </returns>
		public int SetNtpSvrIpAddr(string m_strNtpSvrIpAddr)
		{
			// A null address becomes an empty string, so the put calls never receive null.
			if ( null == m_strNtpSvrIpAddr)
			{
				m_strNtpSvrIpAddr = "";
			}

			string camVersion;
			// Only ModelNo 1, 2 and 3 write a port value alongside the address, through the Ext
			// class for CAMINDEX. ModelNo 12, 0, 8 and 6 write only the address, through the
			// Access struct, which takes no index.
			if ( ModelNo == 1 )
			{
				camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				MainctrlComponent.CamCNV.Conv_244.SC_244.Access244Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, CAMINDEX );

				// The address goes into the CAMINDEX buffer that was loaded at 635.
				MainctrlComponent.CamCNV.Conv_244.SC_244.CamNS244Ext.put_sNtpServerAddress_244(CAMINDEX, m_strNtpSvrIpAddr);
				// The port value is always the fixed 123 and replaces whatever port the loaded
				// buffer held; the caller cannot choose it.
				MainctrlComponent.CamCNV.Conv_244.SC_244.CamNS244Ext.put_ulPortNo_244(CAMINDEX, 123);

				camVersion = Version;
				
				camType = MainctrlComponent.SaCam.SaCamStdafx2.get_ss_camType(CAMINDEX);
				string camVersion2 = MainctrlComponent.SaCam.SaCamStdafx2.get_ss_camVersion(CAMINDEX);
				MainctrlComponent.CamCNV.Conv_244.SC_244.Access244Struct.CopyFromBuff( ref SetupInf0, ref SetupInf1, CAMINDEX );
			}
			else if ( ModelNo == 2 )
			{
				camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				MainctrlComponent.CamCNV.Conv_NP1000.SC_NP1000.Access100Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, CAMINDEX );

				// NP1000 writes the address through put_bNtpSvrAdr_100, matching
				// get_bNtpSvrAdr_100 in the getter.
				MainctrlComponent.CamCNV.Conv_NP1000.SC_NP1000.CamNP1000Ext.put_bNtpSvrAdr_100(CAMINDEX, m_strNtpSvrIpAddr);
				// The NP1000 port is written through put_usPortNum_100, also with the fixed value
				// 123.
				MainctrlComponent.CamCNV.Conv_NP1000.SC_NP1000.CamNP1000Ext.put_usPortNum_100(CAMINDEX, 123);

				camVersion = Version;
				
				camType = MainctrlComponent.SaCam.SaCamStdafx2.get_ss_camType(CAMINDEX);
				string camVersion2 = MainctrlComponent.SaCam.SaCamStdafx2.get_ss_camVersion(CAMINDEX);
				MainctrlComponent.CamCNV.Conv_NP1000.SC_NP1000.Access100Struct.CopyFromBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, CAMINDEX );
			}
			else if ( ModelNo == 3 )
			{
				camVersion = Version;
				
				MainctrlComponent.CamCNV.Conv_202.SC_202.Access202Struct.CopyToBuffAll(ref camType, ref camVersion, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, CAMINDEX );

				MainctrlComponent.CamCNV.Conv_202.SC_202.CamNS202Ext.put_sNtpServerAddress_202(CAMINDEX, m_strNtpSvrIpAddr);
				// For ModelNo 3 the port is written through put_ulPortNo_202, with the same fixed
				// 123.
				MainctrlComponent.CamCNV.Conv_202.SC_202.CamNS202Ext.put_ulPortNo_202(CAMINDEX, 123);

				camVersion = Version;
				
				string camVersion2 = null;
				MainctrlComponent.CamCNV.Conv_202.SC_202.Access202Struct.CopyFromBuffAll(ref camType, ref camVersion2, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, CAMINDEX );
			}
			else if ( ModelNo == 12 )
			{
				camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				MainctrlComponent.CamCNV.Conv_304.SC_304.Access304Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );

				// ModelNo 12 writes only the address, through Access304Struct; no port call is
				// made.
				MainctrlComponent.CamCNV.Conv_304.SC_304.Access304Struct.put_sNtpServerAddress( m_strNtpSvrIpAddr );

				camVersion = Version;
				
				camType = MainctrlComponent.SaCam.SaCamStdafx2.get_ss_camType(CAMINDEX);
				string camVersion2 = MainctrlComponent.SaCam.SaCamStdafx2.get_ss_camVersion(CAMINDEX);
				MainctrlComponent.CamCNV.Conv_304.SC_304.Access304Struct.CopyFromBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );
			}
			else if ( ModelNo == 0 )
			{
				camVersion = Version;
				
				// Unlike SetCameraTitle and SetLineSpeed, ModelNo 0 here loads with CopyToBuffAll,
				// so camType and the version travel by ref instead of through SaCamStdafx2.
				MainctrlComponent.CamCNV.Conv_984.SC_984.Access282Struct.CopyToBuffAll(ref camType, ref camVersion, ref SetupInf0, ref SetupInf1, CAMINDEX );

				MainctrlComponent.CamCNV.Conv_984.SC_984.Access282Struct.put_sNtpServerAddress(m_strNtpSvrIpAddr);

				camVersion = Version;
				
				string camVersion2 = null;
				// The store uses the same two SetupInf fields as the load at 701.
				MainctrlComponent.CamCNV.Conv_984.SC_984.Access282Struct.CopyFromBuffAll(ref camType, ref camVersion2, ref SetupInf0, ref SetupInf1, CAMINDEX );
			}
			else if ( ModelNo == 8 )
			{
				camVersion = Version;
				
				MainctrlComponent.CamCNV.Conv_302.SC_302.Access302Struct.CopyToBuffAll(ref camType, ref camVersion, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );

				// ModelNo 8 sets only the address, through Access302Struct, between the All load
				// and the All store.
				MainctrlComponent.CamCNV.Conv_302.SC_302.Access302Struct.put_sNtpServerAddress(m_strNtpSvrIpAddr);

				camVersion = Version;
				
				string camVersion2 = null;
				MainctrlComponent.CamCNV.Conv_302.SC_302.Access302Struct.CopyFromBuffAll(ref camType, ref camVersion2, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );
			}
			else if ( ModelNo == 6 )
			{
				camVersion = Version;
				
				MainctrlComponent.CamCNV.Conv_950.SC_950.Access950Struct.CopyToBuffAll(ref camType, ref camVersion, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );

				// ModelNo 6 sets only the address, through Access950Struct, between the All load
				// and the All store.
				MainctrlComponent.CamCNV.Conv_950.SC_950.Access950Struct.put_sNtpServerAddress(m_strNtpSvrIpAddr);

				camVersion = Version;
				
				string camVersion2 = null;
				MainctrlComponent.CamCNV.Conv_950.SC_950.Access950Struct.CopyFromBuffAll(ref camType, ref camVersion2, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );
			}
			else
			{
				// Unhandled ModelNo: neither the address nor a port is written.
				return -1;
			}

			return 0;
		}
		
		/// <summary>
		/// GetFmtViewTime
		/// </summary>
		/// <param name="m_nFmtViewTime">time display</param>
		/// <returns>
		/// On Success:0
		/// On Failure:-1
		/// </returns>
		public int GetFmtViewTime(ref int m_nFmtViewTime)
		{
			// This method is read-only like GetNtpSvrIpAddr. Most branches return the stored value
			// as is. ModelNo 2 maps its raw value to 0, 1 or 2. ModelNo 8 and 6 read through the
			// Access struct by ref instead of through an Ext class.
			if ( ModelNo == 1 )
			{
				string camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				MainctrlComponent.CamCNV.Conv_244.SC_244.Access244Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, CAMINDEX );

				m_nFmtViewTime = MainctrlComponent.CamCNV.Conv_244.SC_244.CamNS244Ext.get_ucTimeDisp_244(CAMINDEX);
			}
			else if ( ModelNo == 2 )
			{
				string camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				MainctrlComponent.CamCNV.Conv_NP1000.SC_NP1000.Access100Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, CAMINDEX );

				// Example: a raw value of 0x04 yields 0, 0x05 yields 1 through the conditional
				// below, and any other raw value, such as 0x00 or 0x06, yields 2. Both reads come
				// from the same loaded buffer.
				if ( MainctrlComponent.CamCNV.Conv_NP1000.SC_NP1000.CamNP1000Ext.get_ubTimeShow_100(CAMINDEX) == 0x04 )
				{
					m_nFmtViewTime = 0;
				}
				else
				{
					m_nFmtViewTime = MainctrlComponent.CamCNV.Conv_NP1000.SC_NP1000.CamNP1000Ext.get_ubTimeShow_100(CAMINDEX) == 0x05 ? 1 : 2;
				}
			}
			else if ( ModelNo == 3 )
			{
				string camVersion = Version;
				
				// ModelNo 3 loads with six SetupInf fields and then reads through CamNS202Ext.
				MainctrlComponent.CamCNV.Conv_202.SC_202.Access202Struct.CopyToBuffAll(ref camType, ref camVersion, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, CAMINDEX );

				m_nFmtViewTime = MainctrlComponent.CamCNV.Conv_202.SC_202.CamNS202Ext.get_ucTimeDisp_202(CAMINDEX);
			}
			else if ( ModelNo == 12 )
			{
				string camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				MainctrlComponent.CamCNV.Conv_304.SC_304.Access304Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );

				// ModelNo 12 reads the display value through CamNT304Ext, the same class it uses
				// for the NTP address.
				m_nFmtViewTime = MainctrlComponent.CamCNV.Conv_304.SC_304.CamNT304Ext.get_ucTimeDisp_304(CAMINDEX);
			}
			else if ( ModelNo == 0 )
			{
				string camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				MainctrlComponent.CamCNV.Conv_984.SC_984.Access282Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, CAMINDEX );

				m_nFmtViewTime = MainctrlComponent.CamCNV.Conv_984.SC_984.CamNF284Ext.get_ucTimeDisp_284(CAMINDEX);
			}
			else if ( ModelNo == 8 )
			{
				string camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				MainctrlComponent.CamCNV.Conv_302.SC_302.Access302Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );

				// The Access struct getter fills m_nFmtViewTime by ref and takes no camera index,
				// so it depends on the CopyToBuff at 825.
				MainctrlComponent.CamCNV.Conv_302.SC_302.Access302Struct.get_ucDisplayFormat( ref m_nFmtViewTime );
			}
			else if ( ModelNo == 6 )
			{
				string camVersion = Version;
				
				MainctrlComponent.CamCNV.Conv_950.SC_950.Access950Struct.CopyToBuffAll(ref camType, ref camVersion, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );

				// ModelNo 6 uses the same ref getter on Access950Struct after its CopyToBuffAll
				// load.
				MainctrlComponent.CamCNV.Conv_950.SC_950.Access950Struct.get_ucDisplayFormat( ref m_nFmtViewTime );
			}
			else
			{
				// Unhandled ModelNo: m_nFmtViewTime keeps the caller's value.
				return -1;
			}

			return 0;
		}

		/// <summary>
		/// SetFmtViewTime
		/// </summary>
		/// <param name="m_nFmtViewTime">time display</param>
		/// <returns>
		/// On Success:0
		/// On Failure:-1
		/// </returns>
		public int SetFmtViewTime(int m_nFmtViewTime)
		{
			// Every branch passes the int to its model's put call unchanged; this method has no
			// mapping step. Each branch then stores back through CopyFromBuff or CopyFromBuffAll.
			string camVersion;
			if ( ModelNo == 1 )
			{
				camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				MainctrlComponent.CamCNV.Conv_244.SC_244.Access244Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, CAMINDEX );

				// ModelNo 1 writes through CamNS244Ext for CAMINDEX.
				MainctrlComponent.CamCNV.Conv_244.SC_244.CamNS244Ext.put_ucTimeDisp_244(CAMINDEX, m_nFmtViewTime);

				camVersion = Version;
				
				camType = MainctrlComponent.SaCam.SaCamStdafx2.get_ss_camType(CAMINDEX);
				string camVersion2 = MainctrlComponent.SaCam.SaCamStdafx2.get_ss_camVersion(CAMINDEX);
				MainctrlComponent.CamCNV.Conv_244.SC_244.Access244Struct.CopyFromBuff( ref SetupInf0, ref SetupInf1, CAMINDEX );
			}
			else if ( ModelNo == 2 )
			{
				camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				MainctrlComponent.CamCNV.Conv_NP1000.SC_NP1000.Access100Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, CAMINDEX );

				// ModelNo 2 writes the value to the field that GetFmtViewTime reads with
				// get_ubTimeShow_100.
				MainctrlComponent.CamCNV.Conv_NP1000.SC_NP1000.CamNP1000Ext.put_ubTimeShow_100(CAMINDEX, m_nFmtViewTime);

				camVersion = Version;
				
				camType = MainctrlComponent.SaCam.SaCamStdafx2.get_ss_camType(CAMINDEX);
				string camVersion2 = MainctrlComponent.SaCam.SaCamStdafx2.get_ss_camVersion(CAMINDEX);
				MainctrlComponent.CamCNV.Conv_NP1000.SC_NP1000.Access100Struct.CopyFromBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, CAMINDEX );
			}
			else if ( ModelNo == 3 )
			{
				camVersion = Version;
				
				MainctrlComponent.CamCNV.Conv_202.SC_202.Access202Struct.CopyToBuffAll(ref camType, ref camVersion, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, CAMINDEX );

				// ModelNo 3 writes through CamNS202Ext, between the six-field All load and the All
				// store.
				MainctrlComponent.CamCNV.Conv_202.SC_202.CamNS202Ext.put_ucTimeDisp_202(CAMINDEX, m_nFmtViewTime);

				camVersion = Version;
				
				string camVersion2 = null;
				MainctrlComponent.CamCNV.Conv_202.SC_202.Access202Struct.CopyFromBuffAll(ref camType, ref camVersion2, ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, ref SetupInf4, ref SetupInf5, CAMINDEX );
			}
			else if ( ModelNo == 12 )
			{
				camVersion = Version;
				
				//カメラ形名設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camType(CAMINDEX, camType);
				//カメラバージョン設定
				MainctrlComponent.SaCam.SaCamStdafx2.set_ss_camVersion(CAMINDEX, camVersion);
				MainctrlComponent.CamCNV.Conv_304.SC_304.Access304Struct.CopyToBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );

				// ModelNo 12 writes through CamNT304Ext and then re-reads camType before
				// CopyFromBuff.
				MainctrlComponent.CamCNV.Conv_304.SC_304.CamNT304Ext.put_ucTimeDisp_304(CAMINDEX, m_nFmtViewTime);

				camVersion = Version;
				
				camType = MainctrlComponent.SaCam.SaCamStdafx2.get_ss_camType(CAMINDEX);
				string camVersion2 = MainctrlComponent.SaCam.SaCamStdafx2.get_ss_camVersion(CAMINDEX);
				MainctrlComponent.CamCNV.Conv_304.SC_304.Access304Struct.CopyFromBuff( ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );
			}
			else if ( ModelNo == 0 )
			{
				camVersion = Version;
				
				// ModelNo 0 loads with CopyToBuffAll in this method, as in SetNtpSvrIpAddr.
				MainctrlComponent.CamCNV.Conv_984.SC_984.Access282Struct.CopyToBuffAll(ref camType, ref camVersion, ref SetupInf0, ref SetupInf1, CAMINDEX );

				MainctrlComponent.CamCNV.Conv_984.SC_984.CamNF284Ext.put_ucTimeDisp_284(CAMINDEX, m_nFmtViewTime);

				camVersion = Version;
				
				string camVersion2 = null;
				MainctrlComponent.CamCNV.Conv_984.SC_984.Access282Struct.CopyFromBuffAll(ref camType, ref camVersion2, ref SetupInf0, ref SetupInf1, CAMINDEX );
			}
			else if ( ModelNo == 8 )
			{
				camVersion = Version;
				
				MainctrlComponent.CamCNV.Conv_302.SC_302.Access302Struct.CopyToBuffAll(ref camType, ref camVersion, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );

				// ModelNo 8 writes through the Access struct, which takes no camera index, so this
				// call relies on the load at 940.
				MainctrlComponent.CamCNV.Conv_302.SC_302.Access302Struct.put_ucDisplayFormat( m_nFmtViewTime );

				camVersion = Version;
				
				string camVersion2 = null;
				MainctrlComponent.CamCNV.Conv_302.SC_302.Access302Struct.CopyFromBuffAll(ref camType, ref camVersion2, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );
			}
			else if ( ModelNo == 6 )
			{
				camVersion = Version;
				
				MainctrlComponent.CamCNV.Conv_950.SC_950.Access950Struct.CopyToBuffAll(ref camType, ref camVersion, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );

				// ModelNo 6 follows the same pattern, relying on the load at 953.
				MainctrlComponent.CamCNV.Conv_950.SC_950.Access950Struct.put_ucDisplayFormat( m_nFmtViewTime );

				camVersion = Version;
				
				string camVersion2 = null;
				MainctrlComponent.CamCNV.Conv_950.SC_950.Access950Struct.CopyFromBuffAll(ref camType, ref camVersion2, ref SetupInf0, ref SetupInf1, ref SetupInf2, CAMINDEX );
			}
			else
			{
				// Unhandled ModelNo: no SetupInf field changes.
				return -1;
			}

			// Like the other setters, this 0 depends only on ModelNo having matched a branch.
			return 0;
		}
		
	}
}
