#region using

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Lorvolin.Bus.AdminConsole.AcCommon;

#endregion

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	/// <summary>
	/// プロパティ情報クラス(ND-4 v4.1x対応)
	/// </summary>
	public class RecPropertiesNd4V41x : RecPropertiesNd4V34x
	{
		#region Variables

		// 宣言

		protected byte m_srvMailSsl;			// サーバ：メール送信暗号化
		/// <summary>
		/// One flag byte per user slot; the array is fixed at four entries, so an index outside 0
		/// to 3 throws IndexOutOfRangeException in the get and set handlers.
		/// </summary>
		protected byte[] m_athLevelDownload;	// ユーザ：ライブデータ圧縮時 フレームレート低下有無

		#endregion

		#region Constructors

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public RecPropertiesNd4V41x()
		{
			// 初期設定
			m_athLevelDownload = new byte[4];
		}

		#endregion

		#region Get/Set/Check Value & Option Methods

		/// <summary>
		/// getValue関数の呼び出しテーブル初期化
		/// </summary>
		protected override void CreateGetValueTable()
		{
			// 基底クラスのメソッド実行
			base.CreateGetValueTable();

			// サーバー 465:メール送信暗号化
			m_fGetValue.Add(465, new GetValBool(GetValSrvMailSsl));

			// ユーザー 464:ライブデータ圧縮時 フレームレート低下有無
			m_fGetValue.Add(464, new GetValBool_Idx(GetValUsrLevelDownload));
		}

		/// <summary>
		/// setValue関数の呼び出しテーブル初期化
		/// </summary>
		protected override void CreateSetValueTable()
		{
			// 基底クラスのメソッド実行
			base.CreateSetValueTable();

			// サーバー 465:メール送信暗号化
			m_fSetValue.Add(465, new SetValBool(SetValSrvMailSsl));

			// ユーザー 464:ライブデータ圧縮時 フレームレート低下有無
			m_fSetValue.Add(464, new SetValBool_Idx(SetValUsrLevelDownload));
		}

		/// <summary>
		/// checkValue関数の呼び出しテーブル初期化
		/// </summary>
		protected override void CreateCheckValueTable()
		{
			// 基底クラスのメソッド実行
			base.CreateCheckValueTable();

			// サーバー 465:メール送信暗号化
			m_fChkValue.Add(465, new ChkValBool(ChkValSrvMailSsl));

			// ユーザー 464:ライブデータ圧縮時 フレームレート低下有無
			m_fChkValue.Add(464, new ChkValBool(ChkValUsrLevelDownload));
		}

		/// <summary>
		/// getOption関数の呼び出しテーブル初期化
		/// </summary>
		protected override void CreateGetOptionTable()
		{
			// 基底クラスのメソッド実行
			base.CreateGetOptionTable();

			// ビデオ
			m_tblCamAudio.Add(102, m_optOnOff);
			// Every audio entry shares the same m_optOnOff array, so the new camera models 102 to
			// 107 offer audio On/Off like the others.
			m_tblCamAudio.Add(103, m_optOnOff);
			m_tblCamAudio.Add(104, m_optOnOff);
			m_tblCamAudio.Add(105, m_optOnOff);
			m_tblCamAudio.Add(106, m_optOnOff);
			m_tblCamAudio.Add(107, m_optOnOff);

			// 記録レート変更
			m_tblRateType3.Add(0x660001, m_tblRateType3[1245185]);
			// Keys pack the camera model in the upper 16 bits and the compression type in the
			// lower bits: 0x660006 is model 0x66 (102) with compression 6. The keys 0x..0001 reuse
			// the rate choices already held under 1245185, which is 0x130001 (model 19,
			// compression 1), so that entry must already be in the base table or the indexer
			// returns null.
			m_tblRateType3.Add(0x660006, m_optOnOff);
			m_tblRateType3.Add(0x660007, m_optOnOff);
			m_tblRateType3.Add(0x670001, m_tblRateType3[1245185]);
			m_tblRateType3.Add(0x670006, m_optOnOff);
			m_tblRateType3.Add(0x670007, m_optOnOff);
			m_tblRateType3.Add(0x680001, m_tblRateType3[1245185]);
			m_tblRateType3.Add(0x680006, m_optOnOff);
			m_tblRateType3.Add(0x680007, m_optOnOff);
			m_tblRateType3.Add(0x690001, m_tblRateType3[1245185]);
			m_tblRateType3.Add(0x690006, m_optOnOff);
			m_tblRateType3.Add(0x690007, m_optOnOff);
			m_tblRateType3.Add(0x6A0001, m_tblRateType3[1245185]);
			m_tblRateType3.Add(0x6A0006, m_optOnOff);
			m_tblRateType3.Add(0x6A0007, m_optOnOff);
			m_tblRateType3.Add(0x6B0001, m_tblRateType3[1245185]);
			m_tblRateType3.Add(0x6B0006, m_optOnOff);
			m_tblRateType3.Add(0x6B0007, m_optOnOff);

			// The order of each array is the order of the choices offered, and the first entry 0
			// stands for "none". The new models 102 to 107 appear in list A only with their J3F
			// entries (102, 103, 106, 107).
			int[] tCamModelCompressOptsA = {
				 0, // 無し
				92, // PC1 J3-JPEG
				56, // PC1 J3-VGA
				57, // PC1 J3-XGA
				58, // PC1 J3-SXGA
				59, // PC1 J3-1.3M
				 1, // 1 J4-JPEG
				17, // 1 J4-VGA
				 2, // 2 J4-JPEG
				 3, // 2 J4-VGA
				18, // 2 J4-XGA
				19, // 2 J4-SXGA
				 4, // 3 J4-JPEG
				 5, // 3 J4-VGA
				 6, // 4 J4-JPEG
				 7, // 4 J4-VGA
				20, // 4 J4-XGA
				 8, // 5 J4-JPEG
				 9, // 5 J4-VGA
				10, // 5 J4-XGA
				11, // 5 J4-SXGA
				12, // 5 J4-1.3M
				13, // 6 J4-JPEG
				14, // 6 J4-VGA
				15, // 6 J4-XGA
				16, // 6 J4-SXGA
				62, // 動体前 J3F-JPEG
				74, // 動体前 J3F-VGA
				69, // 動体後 J3F-JPEG
				70, // 動体後 J3F-VGA
				52, // ドーム2 J3-JPEG
				53, // ドーム2 J3-VGA
				93, // ドーム2 J3-XGA
				87, // ドーム2 J3-SXGA
				102, // パノラミック J3F-JPEG
				103, // パノラミック J3F-VGA
				106, // パノラミック J3F-XGA
				107, // パノラミック J3F-SXGA
				60, // WVS2260 J3-JPEG
				48, // J3-VGA (640x480)
				49, // J3-SVGA (800x600)
				77, // J3XM J3-JPEG
				72, // J3XM J3-VGA (640x480)
				76, // J3XM J3-XGA (1024x768)
				75, // J3XM J3-SXGA (1280x1024)
				67, // J3XV J3-JPEG
				68, // J3XV J3-VGA (640x480)
				73, // J3XV J3-SXGA (1280x1024)
				94, // J3XV J3-1.3M (1280x960)
				78, // J3XM J3-SXGA+(1400x1050)
				21, // 1 J3-JPEG
				22, // 2 J3-JPEG
				23, // 3 J3-JPEG
				24, // 4 J3-JPEG
				25, // 5 J3-JPEG
				96, // 2AA J3-JPEG
				99, // 3AA J3-JPEG
				98, // 4AA J3-JPEG
				97, // 5AA J3-JPEG
				26, // 1 J3C-JPEG
				27, // 2 J3C-JPEG
				28, // 3 J3C-JPEG
				29, // 4 J3C-JPEG
				55, // 5 J3C-JPEG
				63, // ドーム2 J3C-JPEG
				85, // ドーム2 J3C-大画面-720Px4F
				84, // ドーム2 J3C-大画面-720Px2F
				83, // ドーム2 J3C-大画面-720Px1F
				81, // ドーム2 J3C-大画面-XGA
				82  // ドーム2 J3C-大画面-VGA
			};
			// ネットカメラ
			int[] tCamModelCompressOptsB = {
				 0, // 無し
				90, // EW1 EJH1-イメージ
				30, // EH1 EJH1-圧縮優先
				37, // EH2 EJH1-圧縮優先
				38, // EH3 EJH1-圧縮優先
				31, // AH2 EJH1-圧縮優先
				32, // SH2 EJH1-圧縮優先
				33, // EW2 EJH1-圧縮優先
				34, // EPW1 EJH1-圧縮優先
				39, // EH4 EJH1-圧縮優先
				40, // EH5 EJH1-圧縮優先
				41, // EH6 EJH1-圧縮優先
				42, // AH3 EJH1-圧縮優先
				43, // SH3 EJH1-圧縮優先
				44, // EW4 EJH1-圧縮優先
				45, // EW5 EJH1-圧縮優先
				46, // EW6 EJH1-圧縮優先
				91  // EW1 EJH1-フレームレート
			};
			// ネットワークカメラ
			int[] tRegCamModelCompressOptsA = {
				  0, 92, 56, 57, 58, 59,  9, 10, 11, 12,
				 13, 14, 15, 16,  1, 17, 21,  3,  2, 18,
				 23, 19,  4,  5, 24,  6, 25,  7, 20,  8,
				 63, 62, 74, 96, 69, 70, 99, 51, 53, 54,
				101, 64, 65, 93, 95, 86, 87, 88, 89,102,
				103,104,105,106,107, 60, 61, 47, 49, 50,
				100, 79, 77, 85, 84, 71, 72, 98, 83, 81,
				 82, 76, 75, 66, 67, 68, 73, 94, 80, 78,
				 97, 26, 27, 28, 29, 55
			};
			// WM-NS600シリーズ
			int[] tMbNetCamModelCompressOptsA = {
				0,
				90,
				35,
				36,
				30,
				37,
				38,
				31,
				32,
				33,
				34,
				39,
				40,
				41,
				42,
				43,
				44,
				45,
				46,
				91
			};

			// ネットカメラモデル画質タイプＡ
			m_tblRegCameras = new Hashtable();
			// The table is created again here, which discards any entries the base method put in
			// it. Only the four keys 0, 1, 0x10000 and 0x10001 exist after this.
			m_tblRegCameras.Add(0, tCamModelCompressOptsA);
			m_tblRegCameras.Add(1, tCamModelCompressOptsB);

			// ネットワークカメラ機種タイプＡ
			m_tblRegCameras.Add(0x10000, tRegCamModelCompressOptsA);
			// Keys 0x10000 and up hold the model lists. Keys below 0x10000 hold the
			// compression-quality lists.
			m_tblRegCameras.Add(0x10001, tMbNetCamModelCompressOptsA);

			// ネットワークカメラとの対応
			m_tblRegCamComp.Add(102, new int[] { 1, 6, 7, });
			// Each new model accepts the same compression types, 1, 6 and 7. These match the low
			// bits of the rate keys above and the values in CreateConvCamCompress.
			m_tblRegCamComp.Add(103, new int[] { 1, 6, 7, });
			m_tblRegCamComp.Add(104, new int[] { 1, 6, 7, });
			m_tblRegCamComp.Add(105, new int[] { 1, 6, 7, });
			m_tblRegCamComp.Add(106, new int[] { 1, 6, 7, });
			m_tblRegCamComp.Add(107, new int[] { 1, 6, 7, });

			// getOption関数の呼び出しテーブル初期化

			// サーバー 465:メール送信暗号化
			m_fGetOption.Add(465, new GetOptNone(GetOptSrvMailSsl));

			// ユーザー 464:ライブデータ圧縮時 フレームレート低下有無
			m_fGetOption.Add(464, new GetOptNone(GetOptUsrLevelDownload));
		}

		#endregion

		#region ConvCamIfNo, ConvCamMaker, ConvCamModel, ConvCamCompress

		/// <summary>
		/// カメラ画質選択肢（文字列）取得
		/// </summary>
		protected override void CreateGetStringTable()
		{
			// 基底クラスのメソッド実行
			base.CreateGetStringTable();

			// string getパブリック属性

			// サーバー 465:メール送信暗号化
			m_tblStrings.Add(465, m_tblStrOnOff);
		}

		/// <summary>
		/// カメラ画質変換（型式 → 画質）
		/// </summary>
		protected override void CreateConvCamModelComp()
		{
			// 基底クラスのメソッド実行
			base.CreateConvCamModelComp();

			// Each new model gets three quality codes, one for each of compression 1, 6 and 7. The
			// codes run without gaps from 305 to 322. The four CreateConvCam* tables and the two
			// option lists below must list exactly the same codes. Hashtable.Add throws on a key
			// the base class already added, so codes must not overlap the base range.
			m_tblCamModelComp.Add(0x660001, 305); // クラス2-k-p3-oシリーズ-0001
			m_tblCamModelComp.Add(0x660006, 306); // クラス2-k-p3-oシリーズ-0006
			m_tblCamModelComp.Add(0x660007, 307); // クラス2-k-p3-oシリーズ-0007
			m_tblCamModelComp.Add(0x670001, 308); // クラス2-k-p3-p5-オプティマルバランス人検知機能内蔵カメラ-0001
			m_tblCamModelComp.Add(0x670006, 309); // クラス2-k-p3-p5-オプティマルバランス人検知機能内蔵カメラ-0006
			m_tblCamModelComp.Add(0x670007, 310); // クラス2-k-p3-p5-オプティマルバランス人検知機能内蔵カメラ-0007
			m_tblCamModelComp.Add(0x680001, 311); // クラス2-l-p1-sシリーズ-旧型式-0001
			m_tblCamModelComp.Add(0x680006, 312); // クラス2-l-p1-sシリーズ-旧型式-0006
			m_tblCamModelComp.Add(0x680007, 313); // クラス2-l-p1-sシリーズ-旧型式-0007
			m_tblCamModelComp.Add(0x690001, 314); // クラス２-l-p2-透明半球カバータイプ-0001
			m_tblCamModelComp.Add(0x690006, 315); // クラス２-l-p2-透明半球カバータイプ-0006
			m_tblCamModelComp.Add(0x690007, 316); // クラス２-l-p2-透明半球カバータイプ-0007
			m_tblCamModelComp.Add(0x6A0001, 317); // クラス2-l-p2-遠景補正カバータイプ-0001
			m_tblCamModelComp.Add(0x6A0006, 318); // クラス2-l-p2-遠景補正カバータイプ-0006
			m_tblCamModelComp.Add(0x6A0007, 319); // クラス2-l-p2-遠景補正カバータイプ-0007
			m_tblCamModelComp.Add(0x6B0001, 320); // クラス2-m-p4-屋内・屋外ハウジングタイプ-0001
			m_tblCamModelComp.Add(0x6B0006, 321); // クラス2-m-p4-屋内・屋外ハウジングタイプ-0006
			m_tblCamModelComp.Add(0x6B0007, 322); // クラス2-m-p4-屋内・屋外ハウジングタイプ-0007
		}

		/// <summary>
		/// カメラ画質変換（画質 → IF種別画質制限値）
		/// </summary>
		protected override void CreateConvCamIfNo()
		{
			// 基底クラスのメソッド実行
			base.CreateConvCamIfNo();

			// The limit value depends only on the compression type: 1 gives 0x11, 6 gives 0x23 and
			// 7 gives 0x24, the same for every model.
			m_tblCamIfNo.Add(305, 0x11); // クラス2-k-p3-oシリーズ-0001
			m_tblCamIfNo.Add(306, 0x23); // クラス2-k-p3-oシリーズ-0006
			m_tblCamIfNo.Add(307, 0x24); // クラス2-k-p3-oシリーズ-0007
			m_tblCamIfNo.Add(308, 0x11); // クラス2-k-p3-p5-オプティマルバランス人検知機能内蔵カメラ-0001
			m_tblCamIfNo.Add(309, 0x23); // クラス2-k-p3-p5-オプティマルバランス人検知機能内蔵カメラ-0006
			m_tblCamIfNo.Add(310, 0x24); // クラス2-k-p3-p5-オプティマルバランス人検知機能内蔵カメラ-0007
			m_tblCamIfNo.Add(311, 0x11); // クラス2-l-p1-sシリーズ-旧型式-0001
			m_tblCamIfNo.Add(312, 0x23); // クラス2-l-p1-sシリーズ-旧型式-0006
			m_tblCamIfNo.Add(313, 0x24); // クラス2-l-p1-sシリーズ-旧型式-0007
			m_tblCamIfNo.Add(314, 0x11); // クラス２-l-p2-透明半球カバータイプ-0001
			m_tblCamIfNo.Add(315, 0x23); // クラス２-l-p2-透明半球カバータイプ-0006
			m_tblCamIfNo.Add(316, 0x24); // クラス２-l-p2-透明半球カバータイプ-0007
			m_tblCamIfNo.Add(317, 0x11); // クラス2-l-p2-遠景補正カバータイプ-0001
			m_tblCamIfNo.Add(318, 0x23); // クラス2-l-p2-遠景補正カバータイプ-0006
			m_tblCamIfNo.Add(319, 0x24); // クラス2-l-p2-遠景補正カバータイプ-0007
			m_tblCamIfNo.Add(320, 0x11); // クラス2-m-p4-屋内・屋外ハウジングタイプ-0001
			m_tblCamIfNo.Add(321, 0x23); // クラス2-m-p4-屋内・屋外ハウジングタイプ-0006
			m_tblCamIfNo.Add(322, 0x24); // クラス2-m-p4-屋内・屋外ハウジングタイプ-0007
		}

		/// <summary>
		/// カメラ画質変換（画質 → メーカ）
		/// </summary>
		protected override void CreateConvCamMaker()
		{
			// 基底クラスのメソッド実行
			base.CreateConvCamMaker();

			// All new quality codes map to maker 0.
			m_tblCamMaker.Add(305, 0); // クラス2-k-p3-oシリーズ-0001
			m_tblCamMaker.Add(306, 0); // クラス2-k-p3-oシリーズ-0006
			m_tblCamMaker.Add(307, 0); // クラス2-k-p3-oシリーズ-0007
			m_tblCamMaker.Add(308, 0); // クラス2-k-p3-p5-オプティマルバランス人検知機能内蔵カメラ-0001
			m_tblCamMaker.Add(309, 0); // クラス2-k-p3-p5-オプティマルバランス人検知機能内蔵カメラ-0006
			m_tblCamMaker.Add(310, 0); // クラス2-k-p3-p5-オプティマルバランス人検知機能内蔵カメラ-0007
			m_tblCamMaker.Add(311, 0); // クラス2-l-p1-sシリーズ-旧型式-0001
			m_tblCamMaker.Add(312, 0); // クラス2-l-p1-sシリーズ-旧型式-0006
			m_tblCamMaker.Add(313, 0); // クラス2-l-p1-sシリーズ-旧型式-0007
			m_tblCamMaker.Add(314, 0); // クラス２-l-p2-透明半球カバータイプ-0001
			m_tblCamMaker.Add(315, 0); // クラス２-l-p2-透明半球カバータイプ-0006
			m_tblCamMaker.Add(316, 0); // クラス２-l-p2-透明半球カバータイプ-0007
			m_tblCamMaker.Add(317, 0); // クラス2-l-p2-遠景補正カバータイプ-0001
			m_tblCamMaker.Add(318, 0); // クラス2-l-p2-遠景補正カバータイプ-0006
			m_tblCamMaker.Add(319, 0); // クラス2-l-p2-遠景補正カバータイプ-0007
			m_tblCamMaker.Add(320, 0); // クラス2-m-p4-屋内・屋外ハウジングタイプ-0001
			m_tblCamMaker.Add(321, 0); // クラス2-m-p4-屋内・屋外ハウジングタイプ-0006
			m_tblCamMaker.Add(322, 0); // クラス2-m-p4-屋内・屋外ハウジングタイプ-0007
		}

		/// <summary>
		/// カメラ画質変換（画質 → カメラ機種）
		/// </summary>
		protected override void CreateConvCamModel()
		{
			// 基底クラスのメソッド実行
			base.CreateConvCamModel();

			// Three consecutive codes map to one model: 305 to 307 map to 102, and so on up to 320
			// to 322, which map to 107.
			m_tblCamModel.Add(305, 102); // クラス2-k-p3-oシリーズ-0001
			m_tblCamModel.Add(306, 102); // クラス2-k-p3-oシリーズ-0006
			m_tblCamModel.Add(307, 102); // クラス2-k-p3-oシリーズ-0007
			m_tblCamModel.Add(308, 103); // クラス2-k-p3-p5-オプティマルバランス人検知機能内蔵カメラ-0001
			m_tblCamModel.Add(309, 103); // クラス2-k-p3-p5-オプティマルバランス人検知機能内蔵カメラ-0006
			m_tblCamModel.Add(310, 103); // クラス2-k-p3-p5-オプティマルバランス人検知機能内蔵カメラ-0007
			m_tblCamModel.Add(311, 104); // クラス2-l-p1-sシリーズ-旧型式-0001
			m_tblCamModel.Add(312, 104); // クラス2-l-p1-sシリーズ-旧型式-0006
			m_tblCamModel.Add(313, 104); // クラス2-l-p1-sシリーズ-旧型式-0007
			m_tblCamModel.Add(314, 105); // クラス２-l-p2-透明半球カバータイプ-0001
			m_tblCamModel.Add(315, 105); // クラス２-l-p2-透明半球カバータイプ-0006
			m_tblCamModel.Add(316, 105); // クラス２-l-p2-透明半球カバータイプ-0007
			m_tblCamModel.Add(317, 106); // クラス2-l-p2-遠景補正カバータイプ-0001
			m_tblCamModel.Add(318, 106); // クラス2-l-p2-遠景補正カバータイプ-0006
			m_tblCamModel.Add(319, 106); // クラス2-l-p2-遠景補正カバータイプ-0007
			m_tblCamModel.Add(320, 107); // クラス2-m-p4-屋内・屋外ハウジングタイプ-0001
			m_tblCamModel.Add(321, 107); // クラス2-m-p4-屋内・屋外ハウジングタイプ-0006
			m_tblCamModel.Add(322, 107); // クラス2-m-p4-屋内・屋外ハウジングタイプ-0007
		}

		/// <summary>
		/// カメラ画質変換（画質 → 圧縮方法）
		/// </summary>
		protected override void CreateConvCamCompress()
		{
			// 基底クラスのメソッド実行
			base.CreateConvCamCompress();

			m_tblCamCompress.Add(305, 1); // クラス2-k-p3-oシリーズ-0001
			m_tblCamCompress.Add(306, 6); // クラス2-k-p3-oシリーズ-0006
			m_tblCamCompress.Add(307, 7); // クラス2-k-p3-oシリーズ-0007
			m_tblCamCompress.Add(308, 1); // クラス2-k-p3-p5-オプティマルバランス人検知機能内蔵カメラ-0001
			m_tblCamCompress.Add(309, 6); // クラス2-k-p3-p5-オプティマルバランス人検知機能内蔵カメラ-0006
			m_tblCamCompress.Add(310, 7); // クラス2-k-p3-p5-オプティマルバランス人検知機能内蔵カメラ-0007
			m_tblCamCompress.Add(311, 1); // クラス2-l-p1-sシリーズ-旧型式-0001
			m_tblCamCompress.Add(312, 6); // クラス2-l-p1-sシリーズ-旧型式-0006
			m_tblCamCompress.Add(313, 7); // クラス2-l-p1-sシリーズ-旧型式-0007
			m_tblCamCompress.Add(314, 1); // クラス２-l-p2-透明半球カバータイプ-0001
			m_tblCamCompress.Add(315, 6); // クラス２-l-p2-透明半球カバータイプ-0006
			m_tblCamCompress.Add(316, 7); // クラス２-l-p2-透明半球カバータイプ-0007
			m_tblCamCompress.Add(317, 1); // クラス2-l-p2-遠景補正カバータイプ-0001
			m_tblCamCompress.Add(318, 6); // クラス2-l-p2-遠景補正カバータイプ-0006
			m_tblCamCompress.Add(319, 7); // クラス2-l-p2-遠景補正カバータイプ-0007
			m_tblCamCompress.Add(320, 1); // クラス2-m-p4-屋内・屋外ハウジングタイプ-0001
			m_tblCamCompress.Add(321, 6); // クラス2-m-p4-屋内・屋外ハウジングタイプ-0006
			m_tblCamCompress.Add(322, 7); // クラス2-m-p4-屋内・屋外ハウジングタイプ-0007
		}

		/// <summary>
		/// 設定可能なポート番号
		/// </summary>
		protected override void CreateSettableCamNetPort()
		{
			// 基底クラスのメソッド実行
			base.CreateSettableCamNetPort();
		}

		/// <summary>
		/// カメラ対応画質オプション取得（IF種別制限値）
		/// </summary>
		/// <param name="propOptions">オプションテーブル</param>
		/// <returns>0成功 以外失敗</returns>
		protected override int GetOptCamIfNo(ref int[] propOptions)
		{
			// 基底クラスのメソッド実行
			int ret = base.GetOptCamIfNo(ref propOptions);
			// If the base lookup fails, its error is returned and propOptions is left as the base
			// method set it.
			if (ret != (int)AC_ERR.SUCCESS) return(ret); // 失敗

			// The result is built as the base options followed by the added limit values, so the
			// base order is kept.
			List<int> options = new List<int>();

			// プロパティオプション
			int cnt = propOptions.Length;
			for (int i = 0; i < cnt; i++)
			{
				options.Add(propOptions[i]);
			}

			// 追加オプション
			options.Add(0x11); // クラス2-k-p3-oシリーズ-0001
			// The same limit values are appended once for each model, so the result contains
			// repeats. Any consumer that needs distinct values must remove the duplicates itself.
			options.Add(0x23); // クラス2-k-p3-oシリーズ-0006
			options.Add(0x24); // クラス2-k-p3-oシリーズ-0007
			options.Add(0x11); // クラス2-k-p3-p5-オプティマルバランス人検知機能内蔵カメラ-0001
			options.Add(0x23); // クラス2-k-p3-p5-オプティマルバランス人検知機能内蔵カメラ-0006
			options.Add(0x24); // クラス2-k-p3-p5-オプティマルバランス人検知機能内蔵カメラ-0007
			options.Add(0x11); // クラス2-l-p1-sシリーズ-旧型式-0001
			options.Add(0x23); // クラス2-l-p1-sシリーズ-旧型式-0006
			options.Add(0x24); // クラス2-l-p1-sシリーズ-旧型式-0007
			options.Add(0x11); // クラス２-l-p2-透明半球カバータイプ-0001
			options.Add(0x23); // クラス２-l-p2-透明半球カバータイプ-0006
			options.Add(0x24); // クラス２-l-p2-透明半球カバータイプ-0007
			options.Add(0x11); // クラス2-l-p2-遠景補正カバータイプ-0001
			options.Add(0x23); // クラス2-l-p2-遠景補正カバータイプ-0006
			options.Add(0x24); // クラス2-l-p2-遠景補正カバータイプ-0007
			options.Add(0x11); // クラス2-m-p4-屋内・屋外ハウジングタイプ-0001
			options.Add(0x23); // クラス2-m-p4-屋内・屋外ハウジングタイプ-0006
			options.Add(0x24); // クラス2-m-p4-屋内・屋外ハウジングタイプ-0007
			// The ref parameter is replaced with a new array, so the caller's original array is
			// not modified.
			propOptions = options.ToArray();

			return((int)AC_ERR.SUCCESS); // 成功
		}

		/// <summary>
		/// カメラ機種・画質オプション取得（カメラ画質制限値）
		/// </summary>
		/// <param name="propOptions">オプションテーブル</param>
		/// <returns>0成功 以外失敗</returns>
		protected override int GetOptCamNetModelCompress(ref int[] propOptions)
		{
			// 基底クラスのメソッド実行
			int ret = base.GetOptCamNetModelCompress(ref propOptions);
			// If the base lookup fails, its error is returned before anything is appended.
			if (ret != (int)AC_ERR.SUCCESS) return(ret); // 失敗

			List<int> options = new List<int>();

			// プロパティオプション
			int cnt = propOptions.Length;
			for (int i =0; i <cnt; i++)
			{
				options.Add(propOptions[i]);
			}

			// 追加オプション
			options.Add(305); // クラス2-k-p3-oシリーズ-0001
			// The quality codes appended here must match the keys added in CreateConvCamModel and
			// the related tables. Otherwise a code offered here has no model, maker or compression
			// mapping.
			options.Add(306); // クラス2-k-p3-oシリーズ-0006
			options.Add(307); // クラス2-k-p3-oシリーズ-0007
			options.Add(308); // クラス2-k-p3-p5-オプティマルバランス人検知機能内蔵カメラ-0001
			options.Add(309); // クラス2-k-p3-p5-オプティマルバランス人検知機能内蔵カメラ-0006
			options.Add(310); // クラス2-k-p3-p5-オプティマルバランス人検知機能内蔵カメラ-0007
			options.Add(311); // クラス2-l-p1-sシリーズ-旧型式-0001
			options.Add(312); // クラス2-l-p1-sシリーズ-旧型式-0006
			options.Add(313); // クラス2-l-p1-sシリーズ-旧型式-0007
			options.Add(314); // クラス２-l-p2-透明半球カバータイプ-0001
			options.Add(315); // クラス２-l-p2-透明半球カバータイプ-0006
			options.Add(316); // クラス２-l-p2-透明半球カバータイプ-0007
			options.Add(317); // クラス2-l-p2-遠景補正カバータイプ-0001
			options.Add(318); // クラス2-l-p2-遠景補正カバータイプ-0006
			options.Add(319); // クラス2-l-p2-遠景補正カバータイプ-0007
			options.Add(320); // クラス2-m-p4-屋内・屋外ハウジングタイプ-0001
			options.Add(321); // クラス2-m-p4-屋内・屋外ハウジングタイプ-0006
			options.Add(322); // クラス2-m-p4-屋内・屋外ハウジングタイプ-0007
			// The ref parameter is replaced with a new array holding the base codes followed by
			// codes 305 to 322.
			propOptions = options.ToArray();

			return((int)AC_ERR.SUCCESS); // 成功
		}

		#endregion

		#region Protected Method

		/// <summary>
		/// サーバー：getOption処理 ：465 メール送信暗号化
		/// </summary>
		/// <param name="propOptions">プロパティ変更可能値テーブル</param>
		/// <returns>AC_ERR</returns>
		protected int GetOptSrvMailSsl(ref int[] propOptions)
		{
			// プロパティ変更可能値テーブルへ変更可能値（On Off）
			propOptions = m_optOnOff;

			// The shared m_optOnOff array itself is handed out, not a copy. Any change a caller
			// makes to it changes the choices for every property that uses it.
			return ((int)AC_ERR.SUCCESS);
		}

		/// <summary>
		/// ユーザー：getOption処理 ：464 ライブデータ圧縮時 フレームレート低下有無
		/// </summary>
		/// <param name="propOptions">プロパティ変更可能値テーブル</param>
		/// <returns>AC_ERR</returns>
		protected int GetOptUsrLevelDownload(ref int[] propOptions)
		{
			// プロパティ変更可能値テーブルへ変更可能値（On Off）
			propOptions = m_optOnOff;

			// This handler ignores which user index is asked for and returns the same On/Off
			// choices for all of them.
			return ((int)AC_ERR.SUCCESS);
		}

		/// <summary>
		/// サーバー：getValue:bool処理：465 メール送信暗号化
		/// </summary>
		/// <param name="value">値保持変数</param>
		/// <returns>AC_ERR</returns>
		protected int GetValSrvMailSsl(ref bool value)
		{
			// プロパティから値を取得保持
			bool val = (0x01 == m_srvMailSsl) ? true : false;

			// 出力変数へ値設定
			value = val;

			// Only the byte 0x01 reads as On. Any other stored byte, including values other than 0
			// and 1, reads as Off.
			return((int)AC_ERR.SUCCESS);
		}

		/// <summary>
		/// ユーザー：getValue:bool[]処理：464 ライブデータ圧縮時 フレームレート低下有無
		/// </summary>
		/// <param name="index">Index値</param>
		/// <param name="value">値保持変数</param>
		/// <returns>AC_ERR</returns>
		protected int GetValUsrLevelDownload(int index, ref bool value)
		{
			// プロパティから値を取得保持
			bool val = (0x01 == m_athLevelDownload[index]) ? true : false;

			// 出力変数へ値設定
			value = val;

			// The index is not range-checked here; the array length of four is the only bound.
			return((int)AC_ERR.SUCCESS);
		}

		/// <summary>
		/// サーバー：setValue:bool処理：465 メール送信暗号化
		/// </summary>
		/// <param name="value">値保持変数</param>
		/// <returns>AC_ERR</returns>
		protected int SetValSrvMailSsl([MarshalAs(UnmanagedType.U1)]Boolean value)
		{
			// Stored as exactly 0x01 or 0x00, so a value written here reads back unchanged through
			// GetValSrvMailSsl.
			byte val = (value == true) ? (byte)1 : (byte)0;	// On:0x01 / Off:0x00
			m_srvMailSsl = val;

			// プロパティから値を取得保持
			return((int)AC_ERR.SUCCESS);
		}

		/// <summary>
		/// ユーザー：setValue:bool[]処理：464 ライブデータ圧縮時 フレームレート低下有無
		/// </summary>
		/// <param name="index">Index値</param>
		/// <param name="value">値保持変数</param>
		/// <returns>AC_ERR</returns>
		protected int SetValUsrLevelDownload(int index, [MarshalAs(UnmanagedType.U1)]Boolean value)
		{
			// The flag is written only at this index; the other user slots keep their bytes.
			byte val = (value == true) ? (byte)1 : (byte)0;	// On:0x01 / Off:0x00
			m_athLevelDownload[index] = val;

			// プロパティから値を取得保持
			return((int)AC_ERR.SUCCESS);
		}

		/// <summary>
		/// サーバー：checkValue:bool処理：465 メール送信暗号化
		/// </summary>
		/// <param name="value">値保持変数</param>
		/// <returns>AC_ERR</returns>
		protected int ChkValSrvMailSsl([MarshalAs(UnmanagedType.U1)]Boolean value)
		{
			// The value is reduced to 1 or 0 before it is checked against the option table
			// registered for this property.
			bool val = (value == true) ? (bool)true : (bool)false;
			int val2 = (val == true) ? (int)1 : (int)0;	// On:1 Off:0

			// 値取得可能値か確認(1:On 0:Off)
			return(this.CheckOption(0x000001D1, val2));
		}

		/// <summary>
		/// checkValue:bool処理 ユーザー：464 ライブデータ圧縮時 フレームレート低下有無
		/// </summary>
		/// <param name="value">値保持変数</param>
		/// <returns>AC_ERR</returns>
		protected int ChkValUsrLevelDownload([MarshalAs(UnmanagedType.U1)]Boolean value)
		{
			// The flag is checked only as On/Off. No user index is given, so the check cannot
			// differ between slots.
			bool val = (value == true) ? (bool)true : (bool)false;
			int val2 = (val == true) ? (int)1 : (int)0;	// On:1 Off:0

			// 値取得可能値か確認(1:On 0:Off)
			return(this.CheckOption(0x000001D0, val2));
		}

		#endregion
	}
}
