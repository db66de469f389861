/*
 * Builds the tables that turn numeric setting values into display strings: the base class fills
 * m_tblStrings first, then this override adds its own tables on top. Each inner Hashtable maps a
 * setting value to a word fetched through m_wordCtrl.GetWord, or to text formatted here. Each
 * table is registered in m_tblStrings under one or more tag numbers. Tags 20, 22, 25, 248 and 398
 * are replaced if already present. Every other tag goes in through Hashtable.Add, so it must not
 * already exist when this runs. Many tags receive the same Hashtable instance, so a change made
 * through one tag is seen by every tag sharing it.
 */
using System.Collections;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	/// <summary>
	/// HD600 レコーディング設定タグネームテーブルv10.xクラス
	/// </summary>
	public partial class RecPropertiesHd600v10x : RecPropertiesHd600
	{
		#region 共通メソッド

		/// <summary>
		/// 文字列差し替えテーブルを構築します。
		/// </summary>
		protected override void CreateGetStringTable()
		{
			// 親クラスの処理
			base.CreateGetStringTable();

			// 差し替えテーブル作成
			Hashtable wptn990;

			// プログラムパターン
			Hashtable wptn = new Hashtable();
			// 0:単体
			wptn.Add(0, this.m_wordCtrl.GetWord(2100135));              // "Single"
			// 1:早朝
			wptn.Add(1, this.m_wordCtrl.GetWord(2100136));              // "Early Morning"
			// 2:朝
			wptn.Add(2, this.m_wordCtrl.GetWord(2100137));              // "Morning"
			// 3:昼
			wptn.Add(3, this.m_wordCtrl.GetWord(2100138));              // "Noon"
			// 4:午後
			wptn.Add(4, this.m_wordCtrl.GetWord(2100139));              // "Afternoon"
			// 5:夜
			wptn.Add(5, this.m_wordCtrl.GetWord(2100140));              // "Night"
			// 6:深夜
			wptn.Add(6, this.m_wordCtrl.GetWord(2100141));              // "Midnight"
			// 7:全休
			wptn.Add(7, this.m_wordCtrl.GetWord(2100142));              // "All Day"
			// 8:ＶＴＲ
			wptn.Add(8, this.m_wordCtrl.GetWord(2100143));              // "VTR"
			// 9:ＤＶＤ
			wptn.Add(9, this.m_wordCtrl.GetWord(2100144));              // "DVD"
			// 10:土
			wptn.Add(10, this.m_wordCtrl.GetWord(2100145));             // "Sat"
			// 11:日
			wptn.Add(11, this.m_wordCtrl.GetWord(2100146));             // "Sun"
			// 12:毎日
			wptn.Add(12, this.m_wordCtrl.GetWord(2100147));             // "Every Day"
			// 13:曜日指定
			wptn.Add(13, this.m_wordCtrl.GetWord(2101000));             // "Scheduled"
			// 14:指定
			wptn.Add(14, this.m_wordCtrl.GetWord(2100149));             // "Appointed"
			// 15:指定
			wptn.Add(15, this.m_wordCtrl.GetWord(2100150));             // "Appointed"
			// 16: W録画
			wptn.Add(16, this.m_wordCtrl.GetWord(2100151));             // "W"
			// 17: Auto I/O
			wptn.Add(17, this.m_wordCtrl.GetWord(2100152));             // "Auto I/O"
			// 18: CM Hunter
			wptn.Add(18, this.m_wordCtrl.GetWord(2100153));             // "CM Hunter"
			// 19: LineRec
			wptn.Add(19, this.m_wordCtrl.GetWord(2100154));             // "LineRec"
			// 20: Backup
			wptn.Add(20, this.m_wordCtrl.GetWord(2100155));             // "Backup"
			// 21: W録画
			wptn.Add(21, this.m_wordCtrl.GetWord(2100156));             // "W"
			// 22: Auto I/O
			wptn.Add(22, this.m_wordCtrl.GetWord(2100157));             // "Auto I/O"
			// 23: CM Hunter
			wptn.Add(23, this.m_wordCtrl.GetWord(2100158));             // "CM Hunter"
			// 24: LineRec
			wptn.Add(24, this.m_wordCtrl.GetWord(2100159));             // "LineRec"
			// 25: Backup
			wptn.Add(25, this.m_wordCtrl.GetWord(2100160));             // "Backup"
			// 26: Hunter
			wptn.Add(26, this.m_wordCtrl.GetWord(2100161));             // "Hunter"
			// 27: Hunter
			wptn.Add(27, this.m_wordCtrl.GetWord(2100162));             // "Hunter"
			// 28: Hunter
			wptn.Add(28, this.m_wordCtrl.GetWord(2100163));             // "Hunter"
			// 29: Hunter
			wptn.Add(29, this.m_wordCtrl.GetWord(2100164));             // "Hunter"
			// 30: Hunter
			wptn.Add(30, this.m_wordCtrl.GetWord(2100165));             // "Hunter"
			// 31: Recordable TV
			wptn.Add(31, this.m_wordCtrl.GetWord(2100166));             // "Recordable TV"
			// 32: Recordable VTR
			wptn.Add(32, this.m_wordCtrl.GetWord(2100167));             // "Recordable VTR"

			// 入力端子
			Hashtable wpin = new Hashtable();
			// 0:切換
			wpin.Add(0, this.m_wordCtrl.GetWord(2100300));          // "External"
			// 1:本体
			wpin.Add(1, this.m_wordCtrl.GetWord(2100301));          // "Internal"
			// 2:HDMI 1
			wpin.Add(2, this.m_wordCtrl.GetWord(2100302));          // "HDMI 1"
			// 3:HDMI 2
			wpin.Add(3, this.m_wordCtrl.GetWord(2100303));          // "HDMI 2"
			// 4:HDMI 3
			wpin.Add(4, this.m_wordCtrl.GetWord(2100304));          // "HDMI 3"

			// The base call above runs first, so any entries it placed are in m_tblStrings before
			// this check. The indexer overwrites an existing entry where Add would throw
			// ArgumentException, so tag 20 ends up holding wpin either way. The same pattern is
			// used for tags 25, 22, 248 and 398.
			if (this.m_tblStrings.ContainsKey(20) == true)
			{
				this.m_tblStrings[20] = wpin;
			}
			else
			{
				this.m_tblStrings.Add(20, wpin);
			}

			// 同時部録設定
			Hashtable wadr = new Hashtable();
			// Only keys 0 and 1 exist. Hashtable's indexer returns null for a missing key rather
			// than throwing, so any other value finds nothing here, and the same holds for every
			// sparse table below.
			wadr.Add(0, this.m_wordCtrl.GetWord(2100171));        // "Individual"
			wadr.Add(1, this.m_wordCtrl.GetWord(2100173));        // "Common"

			// Tags 20 and 25 are set here, before the remaining tables are built. If a later
			// GetWord call throws, these two replacements are already in m_tblStrings while every
			// later tag is absent.
			if (this.m_tblStrings.ContainsKey(25) == true)
			{
				this.m_tblStrings[25] = wadr;
			}
			else
			{
				this.m_tblStrings.Add(25, wadr);
			}

			// 信号切り替え
			Hashtable wive = new Hashtable();
			// Key 0 reads word 2000003, the same id used for key 0 of wtimer, wtimers and wpcon.
			// Keys 1 to 16 follow id = 2212149 + key; for example, key 5 gives 2212154. This
			// single instance is shared by tags 45, 46, 47, 48, 69, 79, 86, 93 and 155.
			wive.Add(0, this.m_wordCtrl.GetWord(2000003));
			wive.Add(1, this.m_wordCtrl.GetWord(2212150));
			wive.Add(2, this.m_wordCtrl.GetWord(2212151));
			wive.Add(3, this.m_wordCtrl.GetWord(2212152));
			wive.Add(4, this.m_wordCtrl.GetWord(2212153));
			wive.Add(5, this.m_wordCtrl.GetWord(2212154));
			wive.Add(6, this.m_wordCtrl.GetWord(2212155));
			wive.Add(7, this.m_wordCtrl.GetWord(2212156));
			wive.Add(8, this.m_wordCtrl.GetWord(2212157));
			wive.Add(9, this.m_wordCtrl.GetWord(2212158));
			wive.Add(10, this.m_wordCtrl.GetWord(2212159));
			wive.Add(11, this.m_wordCtrl.GetWord(2212160));
			wive.Add(12, this.m_wordCtrl.GetWord(2212161));
			wive.Add(13, this.m_wordCtrl.GetWord(2212162));
			wive.Add(14, this.m_wordCtrl.GetWord(2212163));
			wive.Add(15, this.m_wordCtrl.GetWord(2212164));
			wive.Add(16, this.m_wordCtrl.GetWord(2212165));

			// コンポーネント入力
			Hashtable wiscomp = new Hashtable();
			// 0:切り替え
			wiscomp.Add(0, this.m_wordCtrl.GetWord(2212301));   // "Change"
			// 1:480i
			wiscomp.Add(1, this.m_wordCtrl.GetWord(2212302));   // "480i"
			// 2:480p
			wiscomp.Add(2, this.m_wordCtrl.GetWord(2212303));   // "480p"

			// Keys 0 to 30 follow id = 2000043 + key without exception: key 0 gives 2000043 and
			// key 12 gives 2000055. The table is registered only under tag 50.
			Hashtable wscol1 = new Hashtable();
			wscol1.Add(0, this.m_wordCtrl.GetWord(2000043));
			wscol1.Add(1, this.m_wordCtrl.GetWord(2000044));    // "1"
			wscol1.Add(2, this.m_wordCtrl.GetWord(2000045));    // "2"
			wscol1.Add(3, this.m_wordCtrl.GetWord(2000046));    // "3"
			wscol1.Add(4, this.m_wordCtrl.GetWord(2000047));    // "4"
			wscol1.Add(5, this.m_wordCtrl.GetWord(2000048));    // "5"
			wscol1.Add(6, this.m_wordCtrl.GetWord(2000049));    // "6"
			wscol1.Add(7, this.m_wordCtrl.GetWord(2000050));    // "7"
			wscol1.Add(8, this.m_wordCtrl.GetWord(2000051));    // "8"
			wscol1.Add(9, this.m_wordCtrl.GetWord(2000052));    // "9"
			wscol1.Add(10, this.m_wordCtrl.GetWord(2000053));   // "10"
			wscol1.Add(11, this.m_wordCtrl.GetWord(2000054));   // "11"
			wscol1.Add(12, this.m_wordCtrl.GetWord(2000055));   // "12"
			wscol1.Add(13, this.m_wordCtrl.GetWord(2000056));   // "13"
			wscol1.Add(14, this.m_wordCtrl.GetWord(2000057));   // "14"
			wscol1.Add(15, this.m_wordCtrl.GetWord(2000058));   // "15"
			wscol1.Add(16, this.m_wordCtrl.GetWord(2000059));   // "16"
			wscol1.Add(17, this.m_wordCtrl.GetWord(2000060));   // "17"
			wscol1.Add(18, this.m_wordCtrl.GetWord(2000061));   // "18"
			wscol1.Add(19, this.m_wordCtrl.GetWord(2000062));   // "19"
			wscol1.Add(20, this.m_wordCtrl.GetWord(2000063));   // "20"
			wscol1.Add(21, this.m_wordCtrl.GetWord(2000064));   // "21"
			wscol1.Add(22, this.m_wordCtrl.GetWord(2000065));   // "22"
			wscol1.Add(23, this.m_wordCtrl.GetWord(2000066));   // "23"
			wscol1.Add(24, this.m_wordCtrl.GetWord(2000067));   // "24"
			wscol1.Add(25, this.m_wordCtrl.GetWord(2000068));   // "25"
			wscol1.Add(26, this.m_wordCtrl.GetWord(2000069));   // "26"
			wscol1.Add(27, this.m_wordCtrl.GetWord(2000070));   // "27"
			wscol1.Add(28, this.m_wordCtrl.GetWord(2000071));   // "28"
			wscol1.Add(29, this.m_wordCtrl.GetWord(2000072));   // "29"
			wscol1.Add(30, this.m_wordCtrl.GetWord(2000073));   // "30"

			// Holds the same 1-to-30 entries as wscol1 but is a separate instance. It differs only
			// at key 0, which reads 2000200 instead of 2000043, and it serves tags 135 and 138.
			Hashtable wscol2 = new Hashtable();
			wscol2.Add(0, this.m_wordCtrl.GetWord(2000200));    // "Unassigned"
			wscol2.Add(1, this.m_wordCtrl.GetWord(2000044));    // "1"
			wscol2.Add(2, this.m_wordCtrl.GetWord(2000045));    // "2"
			wscol2.Add(3, this.m_wordCtrl.GetWord(2000046));    // "3"
			wscol2.Add(4, this.m_wordCtrl.GetWord(2000047));    // "4"
			wscol2.Add(5, this.m_wordCtrl.GetWord(2000048));    // "5"
			wscol2.Add(6, this.m_wordCtrl.GetWord(2000049));    // "6"
			wscol2.Add(7, this.m_wordCtrl.GetWord(2000050));    // "7"
			wscol2.Add(8, this.m_wordCtrl.GetWord(2000051));    // "8"
			wscol2.Add(9, this.m_wordCtrl.GetWord(2000052));    // "9"
			wscol2.Add(10, this.m_wordCtrl.GetWord(2000053));   // "10"
			wscol2.Add(11, this.m_wordCtrl.GetWord(2000054));   // "11"
			wscol2.Add(12, this.m_wordCtrl.GetWord(2000055));   // "12"
			wscol2.Add(13, this.m_wordCtrl.GetWord(2000056));   // "13"
			wscol2.Add(14, this.m_wordCtrl.GetWord(2000057));   // "14"
			wscol2.Add(15, this.m_wordCtrl.GetWord(2000058));   // "15"
			wscol2.Add(16, this.m_wordCtrl.GetWord(2000059));   // "16"
			wscol2.Add(17, this.m_wordCtrl.GetWord(2000060));   // "17"
			wscol2.Add(18, this.m_wordCtrl.GetWord(2000061));   // "18"
			wscol2.Add(19, this.m_wordCtrl.GetWord(2000062));   // "19"
			wscol2.Add(20, this.m_wordCtrl.GetWord(2000063));   // "20"
			wscol2.Add(21, this.m_wordCtrl.GetWord(2000064));   // "21"
			wscol2.Add(22, this.m_wordCtrl.GetWord(2000065));   // "22"
			wscol2.Add(23, this.m_wordCtrl.GetWord(2000066));   // "23"
			wscol2.Add(24, this.m_wordCtrl.GetWord(2000067));   // "24"
			wscol2.Add(25, this.m_wordCtrl.GetWord(2000068));   // "25"
			wscol2.Add(26, this.m_wordCtrl.GetWord(2000069));   // "26"
			wscol2.Add(27, this.m_wordCtrl.GetWord(2000070));   // "27"
			wscol2.Add(28, this.m_wordCtrl.GetWord(2000071));   // "28"
			wscol2.Add(29, this.m_wordCtrl.GetWord(2000072));   // "29"
			wscol2.Add(30, this.m_wordCtrl.GetWord(2000073));   // "30"

			// Three entries, keys 0 to 2, reading the consecutive ids 2000300 to 2000302.
			// Registered under tag 51.
			Hashtable wselect = new Hashtable();
			wselect.Add(0, this.m_wordCtrl.GetWord(2000300));
			wselect.Add(1, this.m_wordCtrl.GetWord(2000301));
			wselect.Add(2, this.m_wordCtrl.GetWord(2000302));

			// Key 0 reads 2100062, but keys 1 to 6 run backwards as id = 2100069 - key: key 1
			// gives 2100068 and key 6 gives 2100063. Shared by tags 270 and 271.
			Hashtable wmonopro = new Hashtable();
			wmonopro.Add(0, this.m_wordCtrl.GetWord(2100062));
			wmonopro.Add(1, this.m_wordCtrl.GetWord(2100068));
			wmonopro.Add(2, this.m_wordCtrl.GetWord(2100067));
			wmonopro.Add(3, this.m_wordCtrl.GetWord(2100066));
			wmonopro.Add(4, this.m_wordCtrl.GetWord(2100065));
			wmonopro.Add(5, this.m_wordCtrl.GetWord(2100064));
			wmonopro.Add(6, this.m_wordCtrl.GetWord(2100063));

			// Key 0 reads 10000002, outside the 2000xxx block used by the other keys. Keys 1 to 16
			// follow id = 2000128 + key; for example, key 16 gives 2000144. Registered under tag
			// 202.
			Hashtable wlevel = new Hashtable();
			wlevel.Add(0, this.m_wordCtrl.GetWord(10000002));
			wlevel.Add(1, this.m_wordCtrl.GetWord(2000129));
			wlevel.Add(2, this.m_wordCtrl.GetWord(2000130));
			wlevel.Add(3, this.m_wordCtrl.GetWord(2000131));
			wlevel.Add(4, this.m_wordCtrl.GetWord(2000132));
			wlevel.Add(5, this.m_wordCtrl.GetWord(2000133));
			wlevel.Add(6, this.m_wordCtrl.GetWord(2000134));
			wlevel.Add(7, this.m_wordCtrl.GetWord(2000135));
			wlevel.Add(8, this.m_wordCtrl.GetWord(2000136));
			wlevel.Add(9, this.m_wordCtrl.GetWord(2000137));
			wlevel.Add(10, this.m_wordCtrl.GetWord(2000138));
			wlevel.Add(11, this.m_wordCtrl.GetWord(2000139));
			wlevel.Add(12, this.m_wordCtrl.GetWord(2000140));
			wlevel.Add(13, this.m_wordCtrl.GetWord(2000141));
			wlevel.Add(14, this.m_wordCtrl.GetWord(2000142));
			wlevel.Add(15, this.m_wordCtrl.GetWord(2000143));
			wlevel.Add(16, this.m_wordCtrl.GetWord(2000144));

			// パスパターン背景(録画)
			Hashtable wbgr = new Hashtable();
			// 0:黒
			wbgr.Add(0, this.m_wordCtrl.GetWord(2000002));      // "Black"
			// 1:白
			wbgr.Add(1, this.m_wordCtrl.GetWord(2100015));      // "White"
			// 2:赤
			wbgr.Add(2, this.m_wordCtrl.GetWord(2100016));      // "Red"
			// 3:紫
			wbgr.Add(3, this.m_wordCtrl.GetWord(2100017));      // "Purple"
			// 4:濃い紫
			wbgr.Add(4, this.m_wordCtrl.GetWord(2100018));      // "Dark Purple"
			// 5:青
			wbgr.Add(5, this.m_wordCtrl.GetWord(2100019));      // "Blue"
			// 6:黄色
			wbgr.Add(6, this.m_wordCtrl.GetWord(2100020));      // "Yellow"
			// 7:緑
			wbgr.Add(7, this.m_wordCtrl.GetWord(2100021));      // "Green"
			// 8:シアン
			wbgr.Add(8, this.m_wordCtrl.GetWord(2100022));      // "Cyan"
			// 9:オレンジ
			wbgr.Add(9, this.m_wordCtrl.GetWord(2100023));      // "Orange"
			// 10:黄緑
			wbgr.Add(10, this.m_wordCtrl.GetWord(2100024));     // "Greenish Yellow"
			// 11:青緑
			wbgr.Add(11, this.m_wordCtrl.GetWord(2100025));     // "Bluish Green"
			// 12:紫緑
			wbgr.Add(12, this.m_wordCtrl.GetWord(2100026));     // "Purplish Green"
			// 13:桃
			wbgr.Add(13, this.m_wordCtrl.GetWord(2100027));     // "Peach"
			// 14:縁
			wbgr.Add(14, this.m_wordCtrl.GetWord(2100028));     // "Trim"
			// 15:バンド
			wbgr.Add(15, this.m_wordCtrl.GetWord(2100029));     // "Band"
			// 16:ベタ
			wbgr.Add(16, this.m_wordCtrl.GetWord(2100030));     // "Solid"

			// パスパターン背景(再生)
			Hashtable wbgi = new Hashtable();
			// A:黒
			wbgi.Add(65, this.m_wordCtrl.GetWord(2100086));     // "Black"
			// B:白
			wbgi.Add(66, this.m_wordCtrl.GetWord(2100087));     // "White"
			// C:赤
			wbgi.Add(67, this.m_wordCtrl.GetWord(2100088));     // "Red"
			// D:青紫
			wbgi.Add(68, this.m_wordCtrl.GetWord(2100089));     // "Bluish Purple"
			// E:青
			wbgi.Add(69, this.m_wordCtrl.GetWord(2100090));     // "Blue"
			// F:黄色
			wbgi.Add(70, this.m_wordCtrl.GetWord(2100091));     // "Yellow"
			// G:緑
			wbgi.Add(71, this.m_wordCtrl.GetWord(2100092));     // "Green"
			// H:水色
			wbgi.Add(72, this.m_wordCtrl.GetWord(2100093));     // "Cyan"
			// I:橙
			wbgi.Add(73, this.m_wordCtrl.GetWord(2100094));     // "Orange Yellow"
			// J:黄緑
			wbgi.Add(74, this.m_wordCtrl.GetWord(2100095));     // "Yellow Green"
			// K:青緑
			wbgi.Add(75, this.m_wordCtrl.GetWord(2100096));     // "Bluish Green"
			// L:紫緑
			wbgi.Add(76, this.m_wordCtrl.GetWord(2100097));     // "Purple Green"
			// M:桃
			wbgi.Add(77, this.m_wordCtrl.GetWord(2100098));     // "Salmon Pink"
			// N:スパイス
			wbgi.Add(78, this.m_wordCtrl.GetWord(2100099));     // "Spice"
			// O:チョコ
			wbgi.Add(79, this.m_wordCtrl.GetWord(2100100));     // "Chocolate"
			// P:濃い紫
			wbgi.Add(80, this.m_wordCtrl.GetWord(2100101));     // "Dark Purple"
			// Q:オリーブ
			wbgi.Add(81, this.m_wordCtrl.GetWord(2100102));     // "Olive"

			// オフタイマー残時間
			Hashtable wtimer = new Hashtable();
			// 0:オフ
			wtimer.Add(0, this.m_wordCtrl.GetWord(2000003));    // "Off"
			// 2:0:02
			wtimer.Add(2, this.m_wordCtrl.GetWord(2233051));    // "0:02"
			// 5:0:05
			wtimer.Add(5, this.m_wordCtrl.GetWord(2233052));    // "0:05"
			// 10:0:10
			wtimer.Add(10, this.m_wordCtrl.GetWord(2233053));   // "0:10"
			// 20:0:20
			wtimer.Add(20, this.m_wordCtrl.GetWord(2233054));   // "0:20"
			// 30:0:30
			wtimer.Add(30, this.m_wordCtrl.GetWord(2233055));   // "0:30"
			// 33:0:33
			wtimer.Add(33, this.m_wordCtrl.GetWord(2233056));   // "0:33"
			// 35:0:35
			wtimer.Add(35, this.m_wordCtrl.GetWord(2233057));   // "0:35"
			// 37:0:37
			wtimer.Add(37, this.m_wordCtrl.GetWord(2233058));   // "0:37"

			// オフタイマー
			Hashtable wtimerr = new Hashtable();
			// 2:0:02
			wtimerr.Add(2, this.m_wordCtrl.GetWord(2233101));   // "0:02"
			// 3:0:03
			wtimerr.Add(3, this.m_wordCtrl.GetWord(2233102));   // "0:03"
			// 4:0:04
			wtimerr.Add(4, this.m_wordCtrl.GetWord(2233103));   // "0:04"
			// 5:0:05
			wtimerr.Add(5, this.m_wordCtrl.GetWord(2233104));   // "0:05"
			// 6:0:06
			wtimerr.Add(6, this.m_wordCtrl.GetWord(2233105));   // "0:06"
			// 7:0:07
			wtimerr.Add(7, this.m_wordCtrl.GetWord(2233106));   // "0:07"
			// 8:0:08
			wtimerr.Add(8, this.m_wordCtrl.GetWord(2233107));   // "0:08"
			// 9:0:09
			wtimerr.Add(9, this.m_wordCtrl.GetWord(2233108));   // "0:09"
			// 10:0:10
			wtimerr.Add(10, this.m_wordCtrl.GetWord(2233109));  // "0:10"

			// オフタイマー設定
			Hashtable wtimers = new Hashtable();
			// 0:対象外
			wtimers.Add(0, this.m_wordCtrl.GetWord(2000003));   // "Off"
			// 1:5分
			wtimers.Add(1, this.m_wordCtrl.GetWord(2232100));   // "5 Min"
			// 2:10分
			wtimers.Add(2, this.m_wordCtrl.GetWord(2232101));   // "10 Min"
			// 3:20分
			wtimers.Add(3, this.m_wordCtrl.GetWord(2232102));   // "20 Min"
			// 4:30分
			wtimers.Add(4, this.m_wordCtrl.GetWord(2232103));   // "30 Min"
			// 5:40分
			wtimers.Add(5, this.m_wordCtrl.GetWord(2232104));   // "40 Min"
			// 6:50分
			wtimers.Add(6, this.m_wordCtrl.GetWord(2232105));   // "50 Min"
			// 7:60分
			wtimers.Add(7, this.m_wordCtrl.GetWord(2232106));   // "60 Min"
			// 8:70分
			wtimers.Add(8, this.m_wordCtrl.GetWord(2232107));   // "70 Min"
			// 9:80分
			wtimers.Add(9, this.m_wordCtrl.GetWord(2232108));   // "80 Min"
			// 10:82分0秒
			wtimers.Add(10, this.m_wordCtrl.GetWord(2232109));  // "82:00 Min"
			// 11:90分
			wtimers.Add(11, this.m_wordCtrl.GetWord(2232110));  // "90 Min"
			// 12:100分
			wtimers.Add(12, this.m_wordCtrl.GetWord(2232111));  // "100 Min"
			// 13:110分
			wtimers.Add(13, this.m_wordCtrl.GetWord(2232112));  // "110 Min"
			// 14:120分
			wtimers.Add(14, this.m_wordCtrl.GetWord(2232113));  // "120 Min"
			// 15:130分
			wtimers.Add(15, this.m_wordCtrl.GetWord(2232114));  // "130 Min"
			// 16:140分
			wtimers.Add(16, this.m_wordCtrl.GetWord(2232115));  // "140 Min"

			// お好み番組ダイレクトビューコントロール
			Hashtable wpcon = new Hashtable();
			// 0:対象外
			wpcon.Add(0, this.m_wordCtrl.GetWord(2000003));     // "Off"
			// 1:完了
			wpcon.Add(1, this.m_wordCtrl.GetWord(2232200));     // "Complete"
			// 2:失敗
			wpcon.Add(2, this.m_wordCtrl.GetWord(2232201));     // "Failure"

			// Two-entry table used by tag 68 only.
			Hashtable wviewmode = new Hashtable();
			wviewmode.Add(0, this.m_wordCtrl.GetWord(2232150));
			wviewmode.Add(1, this.m_wordCtrl.GetWord(2232151));

			// Keys 0 to 2, consecutive ids, for tag 126 only.
			Hashtable wscreen = new Hashtable();
			wscreen.Add(0, this.m_wordCtrl.GetWord(2241500));
			wscreen.Add(1, this.m_wordCtrl.GetWord(2241501));
			wscreen.Add(2, this.m_wordCtrl.GetWord(2241502));

			// Registered under tags 56, 130, 132, 136 and 139. wlinkpattern below reads the same
			// five word ids but is a separate Hashtable, so a change to one does not reach tag 308
			// or these tags.
			Hashtable woutsig = new Hashtable();
			woutsig.Add(0, this.m_wordCtrl.GetWord(2271151));
			woutsig.Add(1, this.m_wordCtrl.GetWord(2271152));
			woutsig.Add(2, this.m_wordCtrl.GetWord(2271153));
			woutsig.Add(3, this.m_wordCtrl.GetWord(2271154));
			woutsig.Add(4, this.m_wordCtrl.GetWord(2271155));

			// Four consecutive ids under keys 0 to 3, shared by tags 150 and 151.
			Hashtable wchsel = new Hashtable();
			wchsel.Add(0, this.m_wordCtrl.GetWord(2254010));
			wchsel.Add(1, this.m_wordCtrl.GetWord(2254011));
			wchsel.Add(2, this.m_wordCtrl.GetWord(2254012));
			wchsel.Add(3, this.m_wordCtrl.GetWord(2254013));

			// Registered under tag 152 only.
			Hashtable woutcomp = new Hashtable();
			woutcomp.Add(0, this.m_wordCtrl.GetWord(2254110));
			woutcomp.Add(1, this.m_wordCtrl.GetWord(2254111));
			woutcomp.Add(2, this.m_wordCtrl.GetWord(2254112));

			// お好み番組３　5日超え録画チャンネル
			Hashtable wscol3 = new Hashtable();
			// Seven tags share this instance: 159, 161, 168, 169, 338, 351 and 363.
			wscol3.Add(0, this.m_wordCtrl.GetWord(2000000));    // "Other"
			wscol3.Add(1, this.m_wordCtrl.GetWord(2254231));    // "L1"
			wscol3.Add(2, this.m_wordCtrl.GetWord(2254232));    // "L2"
			wscol3.Add(3, this.m_wordCtrl.GetWord(2254233));    // "L3"
			wscol3.Add(4, this.m_wordCtrl.GetWord(2254234));    // "L4"
			wscol3.Add(5, this.m_wordCtrl.GetWord(2254235));    // "L5"
			wscol3.Add(6, this.m_wordCtrl.GetWord(2254236));    // "L6"
			wscol3.Add(7, this.m_wordCtrl.GetWord(2254237));    // "L7"
			wscol3.Add(8, this.m_wordCtrl.GetWord(2254238));    // "L8"
			wscol3.Add(9, this.m_wordCtrl.GetWord(2254239));    // "L9"
			wscol3.Add(10, this.m_wordCtrl.GetWord(2254240));   // "L10"
			wscol3.Add(11, this.m_wordCtrl.GetWord(2254241));   // "L11"
			wscol3.Add(12, this.m_wordCtrl.GetWord(2254242));   // "L12"
			wscol3.Add(13, this.m_wordCtrl.GetWord(2254243));   // "L13"
			wscol3.Add(14, this.m_wordCtrl.GetWord(2254244));   // "L14"
			wscol3.Add(15, this.m_wordCtrl.GetWord(2254245));   // "L15"
			wscol3.Add(16, this.m_wordCtrl.GetWord(2254246));   // "L16"
			wscol3.Add(17, this.m_wordCtrl.GetWord(2254247));   // "L17"
			wscol3.Add(18, this.m_wordCtrl.GetWord(2254248));   // "L18"
			wscol3.Add(19, this.m_wordCtrl.GetWord(2254249));   // "L19"
			wscol3.Add(20, this.m_wordCtrl.GetWord(2254250));   // "L20"
			// From here the keys leave label order: labels L21 to L30 sit under keys 26, 27, 22,
			// 23, 24, 28, 29, 30, 25 and 31. Key 21 gets no entry, so looking up 21 yields null
			// while 31 resolves. The table holds 31 entries spread over keys 0 to 31.
			wscol3.Add(26, this.m_wordCtrl.GetWord(2254251));   // "L21"
			wscol3.Add(27, this.m_wordCtrl.GetWord(2254252));   // "L22"
			wscol3.Add(22, this.m_wordCtrl.GetWord(2254253));   // "L23"
			wscol3.Add(23, this.m_wordCtrl.GetWord(2254254));   // "L24"
			wscol3.Add(24, this.m_wordCtrl.GetWord(2254255));   // "L25"
			wscol3.Add(28, this.m_wordCtrl.GetWord(2254256));   // "L26"
			wscol3.Add(29, this.m_wordCtrl.GetWord(2254257));   // "L27"
			wscol3.Add(30, this.m_wordCtrl.GetWord(2254258));   // "L28"
			wscol3.Add(25, this.m_wordCtrl.GetWord(2254259));   // "L29"
			wscol3.Add(31, this.m_wordCtrl.GetWord(2254260));   // "L30"

			// お好み番組３　再生操作
			Hashtable wscol4 = new Hashtable();
			// The keys are the minute values themselves, not indices: 2, 3, 5, 10 and 20. A value
			// such as 4 therefore has no entry. Shared by tags 164, 172, 182 and 184.
			wscol4.Add(2, this.m_wordCtrl.GetWord(2254331));    // "2 Min"
			wscol4.Add(3, this.m_wordCtrl.GetWord(2254332));    // "3 Min"
			wscol4.Add(5, this.m_wordCtrl.GetWord(2254333));    // "5 Min"
			wscol4.Add(10, this.m_wordCtrl.GetWord(2254334));   // "10 Min"
			wscol4.Add(20, this.m_wordCtrl.GetWord(2254335));   // "20 Min"

			// お好み番組３　番組予報
			Hashtable wscol5 = new Hashtable();
			// Keys 0 to 2 on consecutive ids, shared by tags 165 and 173.
			wscol5.Add(0, this.m_wordCtrl.GetWord(2254401));    // "Off"
			wscol5.Add(1, this.m_wordCtrl.GetWord(2254402));    // "1 Day"
			wscol5.Add(2, this.m_wordCtrl.GetWord(2254403));    // "2 Day"

			// お好み番組３　新規番組通知
			Hashtable wscol6 = new Hashtable();
			// Two entries, registered under tag 166 only.
			wscol6.Add(0, this.m_wordCtrl.GetWord(2254431));    // "Off"
			wscol6.Add(1, this.m_wordCtrl.GetWord(2254432));    // "On"

			// 内蔵機器の連動
			Hashtable wparalroller = new Hashtable();
			// Tag 178 gets this local two-entry table rather than the shared m_tblStrOnOff that
			// many other tags use.
			wparalroller.Add(0, this.m_wordCtrl.GetWord(2100060));      // "Off"
			wparalroller.Add(1, this.m_wordCtrl.GetWord(2100061));      // "On"

			// 連動ローラ
			Hashtable wparalrollerpaginate = new Hashtable();
			// Keys 0 to 16 reuse the word ids of wscol3's keys 0 to 16: 2000000, then 2254231 to
			// 2254246. It is a separate instance shared by tags 179 and 183.
			wparalrollerpaginate.Add(0, this.m_wordCtrl.GetWord(2000000));
			wparalrollerpaginate.Add(1, this.m_wordCtrl.GetWord(2254231));
			wparalrollerpaginate.Add(2, this.m_wordCtrl.GetWord(2254232));
			wparalrollerpaginate.Add(3, this.m_wordCtrl.GetWord(2254233));
			wparalrollerpaginate.Add(4, this.m_wordCtrl.GetWord(2254234));
			wparalrollerpaginate.Add(5, this.m_wordCtrl.GetWord(2254235));
			wparalrollerpaginate.Add(6, this.m_wordCtrl.GetWord(2254236));
			wparalrollerpaginate.Add(7, this.m_wordCtrl.GetWord(2254237));
			wparalrollerpaginate.Add(8, this.m_wordCtrl.GetWord(2254238));
			wparalrollerpaginate.Add(9, this.m_wordCtrl.GetWord(2254239));
			wparalrollerpaginate.Add(10, this.m_wordCtrl.GetWord(2254240));
			wparalrollerpaginate.Add(11, this.m_wordCtrl.GetWord(2254241));
			wparalrollerpaginate.Add(12, this.m_wordCtrl.GetWord(2254242));
			wparalrollerpaginate.Add(13, this.m_wordCtrl.GetWord(2254243));
			wparalrollerpaginate.Add(14, this.m_wordCtrl.GetWord(2254244));
			wparalrollerpaginate.Add(15, this.m_wordCtrl.GetWord(2254245));
			wparalrollerpaginate.Add(16, this.m_wordCtrl.GetWord(2254246));
			// Keys 17 to 20 switch to the 2254650 block instead of continuing at 2254247. From key
			// 17 on, this table and wscol3 therefore read different words for the same key.
			wparalrollerpaginate.Add(17, this.m_wordCtrl.GetWord(2254650));
			wparalrollerpaginate.Add(18, this.m_wordCtrl.GetWord(2254651));
			wparalrollerpaginate.Add(19, this.m_wordCtrl.GetWord(2254652));
			wparalrollerpaginate.Add(20, this.m_wordCtrl.GetWord(2254653));

			// Two entries for tag 306.
			Hashtable wlinkmode = new Hashtable();
			wlinkmode.Add(0, this.m_wordCtrl.GetWord(2271051));
			wlinkmode.Add(1, this.m_wordCtrl.GetWord(2271052));

			Hashtable wlinktime = new Hashtable();
			// The sparse keys 6, 7, 8, 11 and 13 map in that order to the consecutive ids 2271101
			// to 2271105. Any other value, 0 included, has no entry. Registered under tag 307.
			wlinktime.Add(6, this.m_wordCtrl.GetWord(2271101));
			wlinktime.Add(7, this.m_wordCtrl.GetWord(2271102));
			wlinktime.Add(8, this.m_wordCtrl.GetWord(2271103));
			wlinktime.Add(11, this.m_wordCtrl.GetWord(2271104));
			wlinktime.Add(13, this.m_wordCtrl.GetWord(2271105));

			// Same ids as woutsig, separate instance, used by tag 308 only.
			Hashtable wlinkpattern = new Hashtable();
			wlinkpattern.Add(0, this.m_wordCtrl.GetWord(2271151));
			wlinkpattern.Add(1, this.m_wordCtrl.GetWord(2271152));
			wlinkpattern.Add(2, this.m_wordCtrl.GetWord(2271153));
			wlinkpattern.Add(3, this.m_wordCtrl.GetWord(2271154));
			wlinkpattern.Add(4, this.m_wordCtrl.GetWord(2271155));

			Hashtable wlinkcount = new Hashtable();
			// Keys start at 1, so value 0 has no entry. Key k reads 2271200 + k; for example, key
			// 3 gives 2271203. Registered under tag 309.
			wlinkcount.Add(1, this.m_wordCtrl.GetWord(2271201));
			wlinkcount.Add(2, this.m_wordCtrl.GetWord(2271202));
			wlinkcount.Add(3, this.m_wordCtrl.GetWord(2271203));
			wlinkcount.Add(4, this.m_wordCtrl.GetWord(2271204));
			wlinkcount.Add(5, this.m_wordCtrl.GetWord(2271205));

			Hashtable wstep = new Hashtable();
			// Key 0 reads 2100500, then keys 1 to 6 jump to id = 2100504 + key; for example, key 3
			// gives 2100507. Ids 2100501 to 2100504 are not used. The table reaches tag 248
			// through the replace-or-add step further down.
			wstep.Add(0, this.m_wordCtrl.GetWord(2100500));
			wstep.Add(1, this.m_wordCtrl.GetWord(2100505));
			wstep.Add(2, this.m_wordCtrl.GetWord(2100506));
			wstep.Add(3, this.m_wordCtrl.GetWord(2100507));
			wstep.Add(4, this.m_wordCtrl.GetWord(2100508));
			wstep.Add(5, this.m_wordCtrl.GetWord(2100509));
			wstep.Add(6, this.m_wordCtrl.GetWord(2100510));

			Hashtable wtype = new Hashtable();
			// Key 0 shares id 2000002 with key 0 of wbgr, wptnselect, wslivedays and
			// wPlayHistorySync. Keys 1 to 5 follow id = 2100599 + key. The table goes to tag 398
			// by replace-or-add as the last step.
			wtype.Add(0, this.m_wordCtrl.GetWord(2000002));
			wtype.Add(1, this.m_wordCtrl.GetWord(2100600));
			wtype.Add(2, this.m_wordCtrl.GetWord(2100601));
			wtype.Add(3, this.m_wordCtrl.GetWord(2100602));
			wtype.Add(4, this.m_wordCtrl.GetWord(2100603));
			wtype.Add(5, this.m_wordCtrl.GetWord(2100604));

			// wptn990 is declared at the top of the method but only created and filled here. It is
			// registered under tag 310.
			wptn990 = new Hashtable();
			// 0:P1
			wptn990.Add(0, this.m_wordCtrl.GetWord(2255050));   // "P1"
			// 1:P2
			wptn990.Add(1, this.m_wordCtrl.GetWord(2255051));   // "P2"
			// 2:P3
			wptn990.Add(2, this.m_wordCtrl.GetWord(2255052));   // "P3"

			// お好み番組４　パターン選択
			Hashtable wptnselect = new Hashtable();
			// Key 0 reuses 2000002, keys 1 to 3 read the 2255100 block. Registered under tag 311.
			wptnselect.Add(0, this.m_wordCtrl.GetWord(2000002));
			wptnselect.Add(1, this.m_wordCtrl.GetWord(2255100));
			wptnselect.Add(2, this.m_wordCtrl.GetWord(2255101));
			wptnselect.Add(3, this.m_wordCtrl.GetWord(2255102));

			// お好み番組４　録画時刻と終了時刻分
			Hashtable wtimepatternstart = new Hashtable();
			// Fills keys 1 to 99 with zero-padded three-digit text: 1 gives "001", 42 gives "042"
			// and 99 gives "099". Key 0 gets no entry. As a do-while, the body runs before the
			// first test, which is fine here because wbuf starts at 1.
			int wbuf = 1;
			do
			{
				// These strings are formatted here from the counter rather than fetched through
				// m_wordCtrl. The one instance serves tags 312 and 313.
				wtimepatternstart.Add(wbuf, wbuf.ToString("000"));
				wbuf += 1;
			}
			while (wbuf <= 99);

			// お好み番組４　曜日限定
			Hashtable wweekset = new Hashtable();
			// Shared by tags 314 and 322.
			wweekset.Add(0, this.m_wordCtrl.GetWord(2255300));  // "DAY"
			wweekset.Add(1, this.m_wordCtrl.GetWord(2255301));  // "MON-FRI"
			wweekset.Add(2, this.m_wordCtrl.GetWord(2255302));  // "FRI"
			wweekset.Add(3, this.m_wordCtrl.GetWord(2255303));  // "SAT"
			wweekset.Add(4, this.m_wordCtrl.GetWord(2255304));  // "SUN-SAT"

			// お好み番組４　録画終了分指定
			Hashtable wtimepatternendsec = new Hashtable();
			// 0:終了分
			wtimepatternendsec.Add(0, this.m_wordCtrl.GetWord(2255351));    // "Endmins"
			// 1:放映分
			wtimepatternendsec.Add(1, this.m_wordCtrl.GetWord(2255350));    // "BCmins"

			// お好み番組４　録画保存日数 予約後延長有り
			Hashtable wrecvdays = new Hashtable();
			// Shared by tags 316 and 325.
			wrecvdays.Add(0, this.m_wordCtrl.GetWord(2255400));             // "STD"
			wrecvdays.Add(1, this.m_wordCtrl.GetWord(2255401));             // "7 DAY"
			wrecvdays.Add(2, this.m_wordCtrl.GetWord(2255402));             // "14 DAY"

			// お好み番組４　録画尺固定
			Hashtable wrecendsec = new Hashtable();
			wrecendsec.Add(0, this.m_wordCtrl.GetWord(2255450));            // "Yes"
			// Keys 0 and 1, shared by tags 317 and 326.
			wrecendsec.Add(1, this.m_wordCtrl.GetWord(2255451));

			// お好み番組４　スロット保存期間
			Hashtable wslivedays = new Hashtable();
			// A single entry at key 0 for tag 318, so every other value has no entry.
			wslivedays.Add(0, this.m_wordCtrl.GetWord(2000002));            // "Black"

			// お好み番組４　お好み番組４スロット検索条件
			Hashtable wslotsearch = new Hashtable();
			// Only key 2 exists, so values 0 and 1 find nothing. Registered under tag 319.
			wslotsearch.Add(2, this.m_wordCtrl.GetWord(2255500));           // "ALL CH" 

			// お好み番組４　お好み番組４パターン連番
			Hashtable wptnnum = new Hashtable();
			// Fills keys 1 to 999 with unpadded text, unlike the three-digit loop above: 7 gives
			// "7" and 250 gives "250". The resulting 999 entries go to tag 320, and key 0 has
			// none.
			int wpnums = 1;
			do
			{
				wptnnum.Add(wpnums, wpnums.ToString());
				wpnums++;
			}
			while (wpnums <= 999);

			// お好み番組４　お好み番組４録画チャンネル
			Hashtable wslotrecch = new Hashtable();
			// Two entries for tag 321.
			wslotrecch.Add(0, this.m_wordCtrl.GetWord(2256100));            // "CH-L"
			wslotrecch.Add(1, this.m_wordCtrl.GetWord(2256101));            // "Station Name"

			// お好み番組４　曜日
			Hashtable wslotsearchweek = new Hashtable();
			// Two entries for tag 323.
			wslotsearchweek.Add(0, this.m_wordCtrl.GetWord(2256200));       // "ALL"
			wslotsearchweek.Add(1, this.m_wordCtrl.GetWord(2256201));       // "SAT"

			// 再生履歴同期
			Hashtable wPlayHistorySync = new Hashtable();
			// Key 0 reuses 2000002, and keys 1 to 6 follow id = 2281100 + key. Registered under
			// tag 331.
			wPlayHistorySync.Add(0, this.m_wordCtrl.GetWord(2000002));
			wPlayHistorySync.Add(1, this.m_wordCtrl.GetWord(2281101));
			wPlayHistorySync.Add(2, this.m_wordCtrl.GetWord(2281102));
			wPlayHistorySync.Add(3, this.m_wordCtrl.GetWord(2281103));
			wPlayHistorySync.Add(4, this.m_wordCtrl.GetWord(2281104));
			wPlayHistorySync.Add(5, this.m_wordCtrl.GetWord(2281105));
			wPlayHistorySync.Add(6, this.m_wordCtrl.GetWord(2281106));

			// The program-pattern table wptn, built first, is placed under tag 22 only here. Tags
			// 20 and 25, by contrast, were set right after their own tables were built.
			if (this.m_tblStrings.ContainsKey(22) == true)
			{
				this.m_tblStrings[22] = wptn;
			}
			else
			{
				this.m_tblStrings.Add(22, wptn);
			}

			// From here each tag goes in through Hashtable.Add, which throws ArgumentException if
			// the tag already exists, including one set by the base call. A throw leaves the tags
			// added before it in place and the later ones missing. The tags are not listed in
			// numeric order, and that order does not affect lookups.
			this.m_tblStrings.Add(45, wive);
			this.m_tblStrings.Add(46, wive);
			this.m_tblStrings.Add(47, wive);
			this.m_tblStrings.Add(48, wive);
			this.m_tblStrings.Add(49, wiscomp);
			this.m_tblStrings.Add(50, wscol1);
			this.m_tblStrings.Add(51, wselect);
			this.m_tblStrings.Add(56, woutsig);
			// m_tblStrOnOff is a member table not built in this method. The same instance goes to
			// tags 43, 44, 62, 73, 81, 88, 95, 97, 102, 154, 156, 157, 158, 160, 167, 176 and 177.
			this.m_tblStrings.Add(43, this.m_tblStrOnOff);
			this.m_tblStrings.Add(44, this.m_tblStrOnOff);
			// wtimer, under tag 59, is keyed by the raw values 0, 2, 5, 10, 20, 30, 33, 35 and 37.
			// wtimerr, under tag 60, uses keys 2 to 10. Neither table is indexed from 0 upward, so
			// an unlisted value such as 3 under tag 59 has no entry.
			this.m_tblStrings.Add(59, wtimer);
			this.m_tblStrings.Add(60, wtimerr);
			// wbgr is shared by tags 61, 72, 80, 87 and 99.
			this.m_tblStrings.Add(61, wbgr);
			// wtimers uses indices 0 to 16 rather than minute values and is shared by tags 65, 76
			// and 94. wpcon on the next line is shared by tags 67, 78, 85 and 92.
			this.m_tblStrings.Add(65, wtimers);
			this.m_tblStrings.Add(67, wpcon);
			this.m_tblStrings.Add(68, wviewmode);
			this.m_tblStrings.Add(69, wive);
			this.m_tblStrings.Add(62, this.m_tblStrOnOff);
			this.m_tblStrings.Add(72, wbgr);
			this.m_tblStrings.Add(76, wtimers);
			this.m_tblStrings.Add(78, wpcon);
			this.m_tblStrings.Add(79, wive);
			this.m_tblStrings.Add(73, this.m_tblStrOnOff);
			this.m_tblStrings.Add(99, wbgr);
			this.m_tblStrings.Add(102, this.m_tblStrOnOff);
			this.m_tblStrings.Add(80, wbgr);
			this.m_tblStrings.Add(81, this.m_tblStrOnOff);
			this.m_tblStrings.Add(85, wpcon);
			this.m_tblStrings.Add(86, wive);
			this.m_tblStrings.Add(87, wbgr);
			this.m_tblStrings.Add(88, this.m_tblStrOnOff);
			this.m_tblStrings.Add(92, wpcon);
			this.m_tblStrings.Add(93, wive);
			this.m_tblStrings.Add(94, wtimers);
			this.m_tblStrings.Add(95, this.m_tblStrOnOff);
			this.m_tblStrings.Add(97, this.m_tblStrOnOff);
			this.m_tblStrings.Add(135, wscol2);
			this.m_tblStrings.Add(138, wscol2);
			this.m_tblStrings.Add(202, wlevel);
			// wbgi's keys are the character codes 65 to 81, that is 'A' to 'Q'. A lookup must use
			// an int key, because a boxed char never equals a boxed int: a char 'A' finds nothing,
			// while (int)'A' finds the entry.
			this.m_tblStrings.Add(207, wbgi);
			this.m_tblStrings.Add(126, wscreen);
			this.m_tblStrings.Add(130, woutsig);
			this.m_tblStrings.Add(132, woutsig);
			this.m_tblStrings.Add(136, woutsig);
			this.m_tblStrings.Add(139, woutsig);
			this.m_tblStrings.Add(150, wchsel);
			this.m_tblStrings.Add(151, wchsel);
			this.m_tblStrings.Add(152, woutcomp);
			this.m_tblStrings.Add(154, this.m_tblStrOnOff);
			this.m_tblStrings.Add(155, wive);
			this.m_tblStrings.Add(156, this.m_tblStrOnOff);
			this.m_tblStrings.Add(157, this.m_tblStrOnOff);
			this.m_tblStrings.Add(158, this.m_tblStrOnOff);
			this.m_tblStrings.Add(159, wscol3);
			this.m_tblStrings.Add(160, this.m_tblStrOnOff);
			this.m_tblStrings.Add(161, wscol3);
			this.m_tblStrings.Add(164, wscol4);
			this.m_tblStrings.Add(165, wscol5);
			this.m_tblStrings.Add(166, wscol6);
			this.m_tblStrings.Add(167, this.m_tblStrOnOff);
			this.m_tblStrings.Add(168, wscol3);
			this.m_tblStrings.Add(169, wscol3);
			this.m_tblStrings.Add(172, wscol4);
			this.m_tblStrings.Add(173, wscol5);
			this.m_tblStrings.Add(176, this.m_tblStrOnOff);
			this.m_tblStrings.Add(177, this.m_tblStrOnOff);
			this.m_tblStrings.Add(178, wparalroller);
			this.m_tblStrings.Add(179, wparalrollerpaginate);
			this.m_tblStrings.Add(182, wscol4);
			this.m_tblStrings.Add(183, wparalrollerpaginate);
			this.m_tblStrings.Add(184, wscol4);
			this.m_tblStrings.Add(310, wptn990);
			this.m_tblStrings.Add(311, wptnselect);
			// Tags 312 and 313 share the "001" to "099" table, 314 and 322 share wweekset, and 315
			// and 324 share wtimepatternendsec.
			this.m_tblStrings.Add(312, wtimepatternstart);
			this.m_tblStrings.Add(313, wtimepatternstart);
			this.m_tblStrings.Add(314, wweekset);
			this.m_tblStrings.Add(315, wtimepatternendsec);
			this.m_tblStrings.Add(316, wrecvdays);
			this.m_tblStrings.Add(317, wrecendsec);
			this.m_tblStrings.Add(318, wslivedays);
			this.m_tblStrings.Add(319, wslotsearch);
			this.m_tblStrings.Add(320, wptnnum);
			this.m_tblStrings.Add(321, wslotrecch);
			this.m_tblStrings.Add(322, wweekset);
			this.m_tblStrings.Add(323, wslotsearchweek);
			this.m_tblStrings.Add(324, wtimepatternendsec);
			this.m_tblStrings.Add(325, wrecvdays);
			this.m_tblStrings.Add(326, wrecendsec);
			// Tags 270 and 271 receive the same reversed-order wmonopro instance.
			this.m_tblStrings.Add(270, wmonopro);
			this.m_tblStrings.Add(271, wmonopro);

			// Replace-or-add for tag 248, so wstep takes the tag even when the base call already
			// filled it.
			if (this.m_tblStrings.ContainsKey(248) == true)
			{
				this.m_tblStrings[248] = wstep;
			}
			else
			{
				this.m_tblStrings.Add(248, wstep);
			}

			// Tags 306 to 309 take the four link tables in order: mode, time, pattern and count.
			this.m_tblStrings.Add(306, wlinkmode);
			this.m_tblStrings.Add(307, wlinktime);
			this.m_tblStrings.Add(308, wlinkpattern);
			this.m_tblStrings.Add(309, wlinkcount);
			// Tags 338, 351 and 363 join the earlier wscol3 tags on the same instance.
			this.m_tblStrings.Add(338, wscol3);
			this.m_tblStrings.Add(351, wscol3);
			this.m_tblStrings.Add(363, wscol3);
			this.m_tblStrings.Add(331, wPlayHistorySync);

			// Final step: tag 398 receives wtype by replace-or-add. If any earlier Add has thrown,
			// this replacement never happens.
			if (this.m_tblStrings.ContainsKey(398) == true)
			{
				this.m_tblStrings[398] = wtype;
			}
			else
			{
				this.m_tblStrings.Add(398, wtype);
			}
		}
		#endregion
	}
}
