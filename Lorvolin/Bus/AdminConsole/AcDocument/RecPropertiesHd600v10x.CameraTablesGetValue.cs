using System;
using System.Drawing;
using Lorvolin.Bus.AdminConsole.AcCommon;
    namespace Lorvolin.Bus.AdminConsole.AcDocument
    {
        /// <summary>
        /// HD600xのXML
        /// </summary>
        public partial class RecPropertiesHd600v10x : RecPropertiesHd600
        {
            // カメラ-モデル設定(カメラ-機種)（Hashtable生成）[from Hard KEY]
            protected override void CreateConvCamModelComp()
            {
                // Each key is a high value times 65536 plus a low value. The high value always
                // equals what CreateConvCamModel gives the mapped internal code, and the low value
                // always equals what CreateConvCamCompress gives it. Example: 1114113 = 17×65536 +
                // 1 maps to 124, and 124 has model 17 and compression 1. A new entry must keep all
                // three tables in step, or the key cannot be rebuilt from the other two. The base
                // fill runs first and Add rejects a key that is already present. So no key here
                // may also come from the base class; a clash throws and skips every entry after
                // it.
                base.CreateConvCamModelComp();
                //ES090C
                m_tblCamModelComp.Add(65537, 108);
                // The +1 key (65537 = 1×65536+1) maps to the lower code of a pair (108), and the
                // +2 key (65538 = 1×65536+2) maps to the next code (109). The port, maker, model
                // and compression tables follow the same order: 108 gets port 17 and compression
                // 1, and 109 gets port 18 and compression 2.
                m_tblCamModelComp.Add(65538, 109);
                //CL530C
                m_tblCamModelComp.Add(1114113, 124);
                // The high values need not follow the order of the internal codes. Here 17 maps to
                // 124 and 125, while 4 maps to 16 and 17 below.
                m_tblCamModelComp.Add(1114114, 125);
                //CL530D
                m_tblCamModelComp.Add(1179649, 126);
                m_tblCamModelComp.Add(1179650, 127);
                //ES161C
                m_tblCamModelComp.Add(262145, 16);
                m_tblCamModelComp.Add(262146, 17);
                //ES530C
                m_tblCamModelComp.Add(327681, 110);
                m_tblCamModelComp.Add(327682, 111);
                //CL590C
                m_tblCamModelComp.Add(393217, 120);
                m_tblCamModelComp.Add(393218, 121);
                //ES162C
                m_tblCamModelComp.Add(458753, 18);
                m_tblCamModelComp.Add(458754, 19);
                //CLA90C
                m_tblCamModelComp.Add(524289, 122);
                m_tblCamModelComp.Add(524290, 123);
                //CLCC30E
                m_tblCamModelComp.Add(589825, 100);
                m_tblCamModelComp.Add(589826, 101);
                //CLCC40E
                m_tblCamModelComp.Add(655361, 102);
                m_tblCamModelComp.Add(655362, 103);
                //CLCC50E
                m_tblCamModelComp.Add(720897, 104);
                m_tblCamModelComp.Add(720898, 105);
                //CLCC60D
                m_tblCamModelComp.Add(786433, 106);
                m_tblCamModelComp.Add(786434, 107);
                //ESCC30E
                m_tblCamModelComp.Add(851969, 112);
                m_tblCamModelComp.Add(851970, 113);
                //ESCC40E
                m_tblCamModelComp.Add(917505, 114);
                m_tblCamModelComp.Add(917506, 115);
                //ESCC50E
                m_tblCamModelComp.Add(983041, 116);
                m_tblCamModelComp.Add(983042, 117);
                //ESCC60D
                m_tblCamModelComp.Add(1048577, 118);
                // This is the last paired entry. The entries after it exist only with low value 1,
                // which matches compression 1 for codes 205–208, 23–27, 20 and 28. Among them,
                // high 28 maps to code 208 and high 29 to code 207.
                m_tblCamModelComp.Add(1048578, 119);
                //WVNW252W
                m_tblCamModelComp.Add(1703937, 205);
                //WVNF302W
                m_tblCamModelComp.Add(1769473, 206);
                //WVNF502W
                m_tblCamModelComp.Add(1835009, 208);
                //WVNW502W
                m_tblCamModelComp.Add(1900545, 207);
                //WVSC326
                m_tblCamModelComp.Add(1966081, 23);
                //WVSC386
                m_tblCamModelComp.Add(2031617, 24);
                //WVSC536
                m_tblCamModelComp.Add(2097153, 25);
                //WVSC586
                m_tblCamModelComp.Add(2162689, 26);
                //WVSC686
                m_tblCamModelComp.Add(2228225, 27);
                //WVSW355
                m_tblCamModelComp.Add(2293761, 20);
                //WVSW595
                m_tblCamModelComp.Add(2359297, 28);
            }

            // カメラ接続ポート番号設定(項番68)
            protected override void CreateConvCamIfNo()
            {
                // Every internal code added here must also be a key in the maker, model and
                // compression tables, and a value in m_tblCamModelComp. A code missing from one of
                // them gives a lookup with no entry for that model. Ports are shared: most pairs
                // use 17/18, and codes 100–107 and 112–119 share 21 to 28 two by two. Codes
                // 205–208 all use 20, and codes 20, 23 and 28 all use 6. Because of this, a port
                // cannot be mapped back to a single model. As in the other fills, the base entries
                // come first and a repeated code makes Add throw.
                base.CreateConvCamIfNo();

                //メーカーを固定して、機種からビデオポートを設定
                //Lorvolin固定であれば、メーカー番号が無くても取得可能

                //Lorvolin ES090C
                m_tblCamIfNo.Add(108, 17);
                //Lorvolin ES090C
                m_tblCamIfNo.Add(109, 18);

                //Lorvolin CL530C
                m_tblCamIfNo.Add(124, 17);
                //Lorvolin CL530C
                m_tblCamIfNo.Add(125, 18);

                //Lorvolin CL530D
                m_tblCamIfNo.Add(126, 17);
                //Lorvolin CL530D
                m_tblCamIfNo.Add(127, 18);

                //Lorvolin ES161C
                m_tblCamIfNo.Add(16, 17);
                //Lorvolin ES161C
                m_tblCamIfNo.Add(17, 18);


                //Lorvolin ES530C
                m_tblCamIfNo.Add(110, 17);
                //Lorvolin ES530C
                m_tblCamIfNo.Add(111, 18);

                //Lorvolin CL590C
                m_tblCamIfNo.Add(120, 17);
                //Lorvolin CL590C
                m_tblCamIfNo.Add(121, 18);

                //Lorvolin ES162C
                m_tblCamIfNo.Add(18, 17);
                //Lorvolin ES162C
                m_tblCamIfNo.Add(19, 18);

                //Lorvolin CLA90C
                m_tblCamIfNo.Add(122, 17);
                //Lorvolin CLA90C
                m_tblCamIfNo.Add(123, 18);

                //Lorvolin CLCC30E
                m_tblCamIfNo.Add(100, 21);
                //Lorvolin CLCC30E
                m_tblCamIfNo.Add(101, 22);

                //Lorvolin CLCC40E
                m_tblCamIfNo.Add(102, 23);
                //Lorvolin CLCC40E
                m_tblCamIfNo.Add(103, 24);

                //Lorvolin CLCC50E
                m_tblCamIfNo.Add(104, 25);
                //Lorvolin CLCC50E
                m_tblCamIfNo.Add(105, 26);

                //Lorvolin CLCC60D
                m_tblCamIfNo.Add(106, 27);
                //Lorvolin CLCC60D
                m_tblCamIfNo.Add(107, 28);

                //Lorvolin ESCC30E
                m_tblCamIfNo.Add(112, 21);
                //Lorvolin ESCC30E
                m_tblCamIfNo.Add(113, 22);

                //Lorvolin ESCC40E
                m_tblCamIfNo.Add(114, 23);
                //Lorvolin ESCC40E
                m_tblCamIfNo.Add(115, 24);

                //Lorvolin ESCC50E
                m_tblCamIfNo.Add(116, 25);
                //Lorvolin ESCC50E
                m_tblCamIfNo.Add(117, 26);

                //Lorvolin ESCC60D
                m_tblCamIfNo.Add(118, 27);
                //Lorvolin ESCC60D
                m_tblCamIfNo.Add(119, 28);

                //Lorvolin WVNW252W
                m_tblCamIfNo.Add(205, 20);
                //Lorvolin WVNF302W
                m_tblCamIfNo.Add(206, 20);
                //Lorvolin WVNF502W
                m_tblCamIfNo.Add(208, 20);
                //Lorvolin WVNW502W
                m_tblCamIfNo.Add(207, 20);



                //Lorvolin WVSC326
                m_tblCamIfNo.Add(23, 6);
                //Lorvolin WVSC386
                m_tblCamIfNo.Add(24, 12);
                //Lorvolin WVSC536
                m_tblCamIfNo.Add(25, 13);
                //Lorvolin WVSC586
                m_tblCamIfNo.Add(26, 14);
                //Lorvolin WVSC686
                m_tblCamIfNo.Add(27, 15);


                //Lorvolin WVSW355
                m_tblCamIfNo.Add(20, 6);
                //Lorvolin WVSW595
                m_tblCamIfNo.Add(28, 6);
            }

            // カメラメーカー設定(項番63)
            protected override void CreateConvCamMaker()
            {
                // Every code here gets maker 0 except codes 20 and 23–28, which get 1. Keep this
                // in step with the port table, where those same codes take the ports 6 and 12–15.
                base.CreateConvCamMaker();

                // カメラ機種-カメラメーカー
                //Lorvolin ES090C
                m_tblCamMaker.Add(108, 0);
                //Lorvolin ES090C
                m_tblCamMaker.Add(109, 0);

                //Lorvolin CL530C
                m_tblCamMaker.Add(124, 0);
                //Lorvolin CL530C
                m_tblCamMaker.Add(125, 0);

                //Lorvolin CL530D
                m_tblCamMaker.Add(126, 0);
                //Lorvolin CL530D
                m_tblCamMaker.Add(127, 0);

                //Lorvolin ES161C
                m_tblCamMaker.Add(16, 0);
                //Lorvolin ES161C
                m_tblCamMaker.Add(17, 0);


                //Lorvolin ES530C
                m_tblCamMaker.Add(110, 0);
                //Lorvolin ES530C
                m_tblCamMaker.Add(111, 0);

                //Lorvolin CL590C
                m_tblCamMaker.Add(120, 0);
                //Lorvolin CL590C
                m_tblCamMaker.Add(121, 0);

                //Lorvolin ES162C
                m_tblCamMaker.Add(18, 0);
                //Lorvolin ES162C
                m_tblCamMaker.Add(19, 0);

                //Lorvolin CLA90C
                m_tblCamMaker.Add(122, 0);
                //Lorvolin CLA90C
                m_tblCamMaker.Add(123, 0);

                //Lorvolin CLCC30E
                m_tblCamMaker.Add(100, 0);
                //Lorvolin CLCC30E
                m_tblCamMaker.Add(101, 0);

                //Lorvolin CLCC40E
                m_tblCamMaker.Add(102, 0);
                //Lorvolin CLCC40E
                m_tblCamMaker.Add(103, 0);

                //Lorvolin CLCC50E
                m_tblCamMaker.Add(104, 0);
                //Lorvolin CLCC50E
                m_tblCamMaker.Add(105, 0);

                //Lorvolin CLCC60D
                m_tblCamMaker.Add(106, 0);
                //Lorvolin CLCC60D
                m_tblCamMaker.Add(107, 0);

                //Lorvolin ESCC30E
                m_tblCamMaker.Add(112, 0);
                //Lorvolin ESCC30E
                m_tblCamMaker.Add(113, 0);

                //Lorvolin ESCC40E
                m_tblCamMaker.Add(114, 0);
                //Lorvolin ESCC40E
                m_tblCamMaker.Add(115, 0);

                //Lorvolin ESCC50E
                m_tblCamMaker.Add(116, 0);
                //Lorvolin ESCC50E
                m_tblCamMaker.Add(117, 0);

                //Lorvolin ESCC60D
                m_tblCamMaker.Add(118, 0);
                //Lorvolin ESCC60D
                m_tblCamMaker.Add(119, 0);

                //Lorvolin WVNW252W
                m_tblCamMaker.Add(205, 0);
                //Lorvolin WVNF302W
                m_tblCamMaker.Add(206, 0);
                //Lorvolin WVNF502W
                m_tblCamMaker.Add(208, 0);
                //Lorvolin WVNW502W
                m_tblCamMaker.Add(207, 0);

                //Lorvolin WVSC326
                m_tblCamMaker.Add(23, 1);
                //Lorvolin WVSC386
                m_tblCamMaker.Add(24, 1);
                //Lorvolin WVSC536
                m_tblCamMaker.Add(25, 1);
                //Lorvolin WVSC586
                m_tblCamMaker.Add(26, 1);
                //Lorvolin WVSC686
                m_tblCamMaker.Add(27, 1);

                //Lorvolin WVSW355
                m_tblCamMaker.Add(20, 1);
                //Lorvolin WVSW595
                m_tblCamMaker.Add(28, 1);
            }

            // カメラ機種設定(カメラ機種)
            protected override void CreateConvCamModel()
            {
                // Both codes of a pair get the same model value, and that value is the high half
                // of their key in m_tblCamModelComp (108 and 109 → 1, matching 65537 and 65538).
                // Codes 207 and 208 are added out of numeric order. Only the key matters for
                // lookup, so 208 gets 28 and 207 gets 29, as their keys 1835009 and 1900545
                // require.
                base.CreateConvCamModel();

                // カメラ機種-カメラハード機種
                //Lorvolin ES090C
                m_tblCamModel.Add(108, 1);
                //Lorvolin ES090C
                m_tblCamModel.Add(109, 1);

                //Lorvolin CL530C
                m_tblCamModel.Add(124, 17);
                //Lorvolin CL530C
                m_tblCamModel.Add(125, 17);

                //Lorvolin CL530D
                m_tblCamModel.Add(126, 18);
                //Lorvolin CL530D
                m_tblCamModel.Add(127, 18);

                //Lorvolin ES161C
                m_tblCamModel.Add(16, 4);
                //Lorvolin ES161C
                m_tblCamModel.Add(17, 4);

                //Lorvolin ES530C
                m_tblCamModel.Add(110, 5);
                //Lorvolin ES530C
                m_tblCamModel.Add(111, 5);

                //Lorvolin CL590C
                m_tblCamModel.Add(120, 6);
                //Lorvolin CL590C
                m_tblCamModel.Add(121, 6);

                //Lorvolin ES162C
                m_tblCamModel.Add(18, 7);
                //Lorvolin ES162C
                m_tblCamModel.Add(19, 7);

                //Lorvolin CLA90C
                m_tblCamModel.Add(122, 8);
                //Lorvolin CLA90C
                m_tblCamModel.Add(123, 8);

                //Lorvolin CLCC30E
                m_tblCamModel.Add(100, 9);
                //Lorvolin CLCC30E
                m_tblCamModel.Add(101, 9);

                //Lorvolin CLCC40E
                m_tblCamModel.Add(102, 10);
                //Lorvolin CLCC40E
                m_tblCamModel.Add(103, 10);

                //Lorvolin CLCC50E
                m_tblCamModel.Add(104, 11);
                //Lorvolin CLCC50E
                m_tblCamModel.Add(105, 11);

                //Lorvolin CLCC60D
                m_tblCamModel.Add(106, 12);
                //Lorvolin CLCC60D
                m_tblCamModel.Add(107, 12);

                //Lorvolin ESCC30E
                m_tblCamModel.Add(112, 13);
                //Lorvolin ESCC30E
                m_tblCamModel.Add(113, 13);

                //Lorvolin ESCC40E
                m_tblCamModel.Add(114, 14);
                //Lorvolin ESCC40E
                m_tblCamModel.Add(115, 14);

                //Lorvolin ESCC50E
                m_tblCamModel.Add(116, 15);
                //Lorvolin ESCC50E
                m_tblCamModel.Add(117, 15);

                //Lorvolin ESCC60D
                m_tblCamModel.Add(118, 16);
                //Lorvolin ESCC60D
                m_tblCamModel.Add(119, 16);

                //Lorvolin WVNW252W
                m_tblCamModel.Add(205, 26);
                //Lorvolin WVNF302W
                m_tblCamModel.Add(206, 27);
                //Lorvolin WVNF502W
                m_tblCamModel.Add(208, 28);
                //Lorvolin WVNW502W
                m_tblCamModel.Add(207, 29);

                //Lorvolin WVSC326
                m_tblCamModel.Add(23, 30);
                //Lorvolin WVSC386
                m_tblCamModel.Add(24, 31);
                //Lorvolin WVSC536
                m_tblCamModel.Add(25, 32);
                //Lorvolin WVSC586
                m_tblCamModel.Add(26, 33);
                //Lorvolin WVSC686
                m_tblCamModel.Add(27, 34);

                //Lorvolin WVSW355
                m_tblCamModel.Add(20, 35);
                //Lorvolin WVSW595
                m_tblCamModel.Add(28, 36);
            }

            // カメラ画質設定(項番73)
            protected override void CreateConvCamCompress()
            {
                // The first code of each pair gets 1 and the second gets 2. Codes that appear only
                // once get 1. Each value equals the low half of that code's key in
                // m_tblCamModelComp, so changing a value here breaks that match.
                base.CreateConvCamCompress();

                // SDノーマル
                //Lorvolin ES090C
                m_tblCamCompress.Add(108, 1);
                //Lorvolin ES090C
                m_tblCamCompress.Add(109, 2);

                //Lorvolin CL530C
                m_tblCamCompress.Add(124, 1);
                //Lorvolin CL530C
                m_tblCamCompress.Add(125, 2);

                //Lorvolin CL530D
                m_tblCamCompress.Add(126, 1);
                //Lorvolin CL530D
                m_tblCamCompress.Add(127, 2);

                //Lorvolin ES161C
                m_tblCamCompress.Add(16, 1);
                //Lorvolin ES161C
                m_tblCamCompress.Add(17, 2);

                //Lorvolin ES530C
                m_tblCamCompress.Add(110, 1);
                //Lorvolin ES530C
                m_tblCamCompress.Add(111, 2);

                //Lorvolin CL590C
                m_tblCamCompress.Add(120, 1);
                //Lorvolin CL590C
                m_tblCamCompress.Add(121, 2);

                //Lorvolin ES162C
                m_tblCamCompress.Add(18, 1);
                //Lorvolin ES162C
                m_tblCamCompress.Add(19, 2);

                //Lorvolin CLA90C
                m_tblCamCompress.Add(122, 1);
                //Lorvolin CLA90C
                m_tblCamCompress.Add(123, 2);

                //Lorvolin CLCC30E
                m_tblCamCompress.Add(100, 1);
                //Lorvolin CLCC30E
                m_tblCamCompress.Add(101, 2);

                //Lorvolin CLCC40E
                m_tblCamCompress.Add(102, 1);
                //Lorvolin CLCC40E
                m_tblCamCompress.Add(103, 2);

                //Lorvolin CLCC50E
                m_tblCamCompress.Add(104, 1);
                //Lorvolin CLCC50E
                m_tblCamCompress.Add(105, 2);

                //Lorvolin CLCC60D
                m_tblCamCompress.Add(106, 1);
                //Lorvolin CLCC60D
                m_tblCamCompress.Add(107, 2);

                //Lorvolin ESCC30E
                m_tblCamCompress.Add(112, 1);
                //Lorvolin ESCC30E
                m_tblCamCompress.Add(113, 2);

                //Lorvolin ESCC40E
                m_tblCamCompress.Add(114, 1);
                //Lorvolin ESCC40E
                m_tblCamCompress.Add(115, 2);

                //Lorvolin ESCC50E
                m_tblCamCompress.Add(116, 1);
                //Lorvolin ESCC50E
                m_tblCamCompress.Add(117, 2);

                //Lorvolin ESCC60D
                m_tblCamCompress.Add(118, 1);
                //Lorvolin ESCC60D
                m_tblCamCompress.Add(119, 2);

                // HD
                //Lorvolin WVNW252W
                m_tblCamCompress.Add(205, 1);
                //Lorvolin WVNF302W
                m_tblCamCompress.Add(206, 1);
                //Lorvolin WVNF502W
                m_tblCamCompress.Add(208, 1);
                //Lorvolin WVNW502W
                m_tblCamCompress.Add(207, 1);

                // VBR
                //Lorvolin WVSC326
                m_tblCamCompress.Add(23, 1);
                //Lorvolin WVSC386
                m_tblCamCompress.Add(24, 1);
                //Lorvolin WVSC536
                m_tblCamCompress.Add(25, 1);
                //Lorvolin WVSC586
                m_tblCamCompress.Add(26, 1);
                //Lorvolin WVSC686
                m_tblCamCompress.Add(27, 1);

                // ONVIF
                //Lorvolin WVSW355
                m_tblCamCompress.Add(20, 1);
                //Lorvolin WVSW595
                m_tblCamCompress.Add(28, 1);
            }

            /// <summary>
            /// シンプルシステム：シンプルシステムチェンジフラグ取得
            /// </summary>
            /// <param name="changeFlag">シンプルシステムチェンジフラグ</param>
            /// <returns></returns>
            protected virtual int GetValSimpleSetupChangeFlag(ref int changeFlag)
            {
                // Like every getter in this class, this one hands the value back through the ref
                // argument and always returns 0. A bad index therefore shows up only as an
                // exception, never as a nonzero return.
                changeFlag = m_SimpleChangeFlag;
                return 0;
            }

            /// <summary>
            /// シンプルシステム：記録解像度取得
            /// </summary>
            /// <param name="resolution">記録解像度</param>
            /// <returns></returns>
            protected virtual int GetValSimpleSetupResolution(ref int resolution)
            {
                resolution = m_SimpleResolution;
                return 0;
            }

            /// <summary>
            /// シンプルシステム：ｔプログラム記録開始日取得
            /// </summary>
            /// <param name="index">日替わりプログラム設定テーブルインデックス</param>
            /// <param name="dtStart">記録開始年月日</param>
            /// <returns></returns>
            protected virtual int GetValSimpleSetupTimeTableDateStart(int index, ref DateAndTime dtStart)
            {
                // The index is not checked here. A value outside m_SimpleTimeTable throws from the
                // indexer.
                dtStart = m_SimpleTimeTable[index].DateTimeStart;
                return 0;
            }

            /// <summary>
            /// シンプルシステム：プログラム記録終了日取得
            /// </summary>
            /// <param name="index">日替わりプログラム設定テーブルインデックス</param>
            /// <param name="dtEnd">記録終了年月日</param>
            /// <returns></returns>
            protected virtual int GetValSimpleSetupTimeTableDateEnd(int index, ref DateAndTime dtEnd)
            {
                // The end date is read from the same table entry as the start date, so both calls
                // must use the same index to describe one program period.
                dtEnd = m_SimpleTimeTable[index].DateTimeEnd;
                return 0;
            }

            /// <summary>
            /// シンプルシステム：記録プログラム取得
            /// </summary>
            /// <param name="index">日替わりプログラム設定テーブルインデックス</param>
            /// <param name="week">記録プログラム</param>
            /// <returns></returns>
            protected virtual int GetValSimpleSetupTimeTableWeek(int index, ref int week)
            {
                // The week program, rate and quality of one period all come from the same
                // m_SimpleTimeTable element.
                week = m_SimpleTimeTable[index].Week;
                return 0;
            }

            /// <summary>
            /// シンプルシステム：フレームレート取得
            /// </summary>
            /// <param name="index">日替わりプログラム設定テーブルインデックス</param>
            /// <param name="rate">フレームレート</param>
            /// <returns></returns>
            protected virtual int GetValSimpleSetupTimeTableRecRate(int index, ref int rate)
            {
                rate = m_SimpleTimeTable[index].RecRate;
                return 0;
            }

            /// <summary>
            /// シンプルシステム：画質取得
            /// </summary>
            /// <param name="index">日替わりプログラム設定テーブルインデックス</param>
            /// <param name="recQuality">SD画質の画質低</param>
            /// <returns></returns>
            protected virtual int GetValSimpleSetupTimeTableRecQuality(int index, ref int recQuality)
            {
                recQuality = m_SimpleTimeTable[index].RecQuality;
                return 0;
            }

            /// <summary>
            /// システム設定（基本設定）：オートロック取得
            /// </summary>
            /// <param name="value">オートロック有無</param>
            /// <returns></returns>
            protected override int GetValSysBasAutoLock(ref bool value)
            {
                // Only a stored 1 reads as true. Any other value, such as 0, 2 or a negative
                // number, reads as false.
                bool ret = (m_sysFrontLock == 1) ? true : false;
                value = ret;

                return 0;
            }

            /// <summary>
            /// システム設定（基本設定）：パスワード取得
            /// </summary>
            /// <param name="value">フロント操作パスワード</param>
            /// <returns></returns>
            protected override int GetValSysBasLockPass(ref string value)
            {
                // The stored password is handed back unchanged, with no default put in its place.
                value = m_sysFrontLockPass;
                return 0;
            }

            /// <summary>
            /// システム設定（基本設定）：エラー報知時間取得
            /// </summary>
            /// <param name="value">エラー報知時間</param>
            /// <returns></returns>
            protected override int GetValSysBasErrorTime(ref int value)
            {
                value = m_sysErrorTime;
                return 0;
            }

            /// <summary>
            /// システム設定（日付）：サマータイム開始日時：年取得
            /// </summary>
            /// <param name="index">サマータイム設定テーブルインデックス</param>
            /// <param name="value">年</param>
            /// <returns></returns>
            protected override int GetValSysDateInYear(int index, ref int value)
            {
                // The start date and time are split into five getters, one per field. A caller
                // builds the full start moment by making all five calls with the same index.
                value = m_sysSummerTimes[index].SummerIn.TimeYear;
                return 0;
            }

            /// <summary>
            /// システム設定（日付）：サマータイム開始日時：月取得
            /// </summary>
            /// <param name="index">サマータイム設定テーブルインデックス</param>
            /// <param name="value">月</param>
            /// <returns></returns>
            protected override int GetValSysDateInMonth(int index, ref int value)
            {
                value = m_sysSummerTimes[index].SummerIn.TimeMonth;
                return 0;
            }

            /// <summary>
            /// システム設定（日付）：サマータイム開始日時：日取得
            /// </summary>
            /// <param name="index">サマータイム設定テーブルインデックス</param>
            /// <param name="value">日</param>
            /// <returns></returns>
            protected override int GetValSysDateInDay(int index, ref int value)
            {
                value = m_sysSummerTimes[index].SummerIn.TimeDay;
                return 0;
            }

            /// <summary>
            /// システム設定（日付）：サマータイム開始日時：時取得
            /// </summary>
            /// <param name="index">サマータイム設定テーブルインデックス</param>
            /// <param name="value">時</param>
            /// <returns></returns>
            protected override int GetValSysDateInHour(int index, ref int value)
            {
                value = m_sysSummerTimes[index].SummerIn.TimeHour;
                return 0;
            }

            /// <summary>
            /// システム設定（日付）：サマータイム開始日時：分取得
            /// </summary>
            /// <param name="index">サマータイム設定テーブルインデックス</param>
            /// <param name="value">分</param>
            /// <returns></returns>
            protected override int GetValSysDateInMinute(int index, ref int value)
            {
                value = m_sysSummerTimes[index].SummerIn.TimeMinute;
                return 0;
            }

            /// <summary>
            /// システム設定（日付）：サマータイム有効期間／終了日時：年取得
            /// </summary>
            /// <param name="index">サマータイム設定テーブルインデックス</param>
            /// <param name="value">年</param>
            /// <returns></returns>
            protected override int GetValSysDateOutYear(int index, ref int value)
            {
                // The end fields come from SummerOut, while the getters above read SummerIn. Both
                // use the same m_sysSummerTimes element for a given index.
                value = m_sysSummerTimes[index].SummerOut.TimeYear;
                return 0;
            }

            /// <summary>
            /// システム設定（日付）：サマータイム有効期間／終了日時：月取得
            /// </summary>
            /// <param name="index">サマータイム設定テーブルインデックス</param>
            /// <param name="value">月</param>
            /// <returns></returns>
            protected override int GetValSysDateOutMonth(int index, ref int value)
            {
                value = m_sysSummerTimes[index].SummerOut.TimeMonth;
                return 0;
            }

            /// <summary>
            /// システム設定（日付）：サマータイム有効期間／終了日時：日取得
            /// </summary>
            /// <param name="index">サマータイム設定テーブルインデックス</param>
            /// <param name="value">日</param>
            /// <returns></returns>
            protected override int GetValSysDateOutDay(int index, ref int value)
            {
                value = m_sysSummerTimes[index].SummerOut.TimeDay;
                return 0;
            }

            /// <summary>
            /// システム設定（日付）：サマータイム有効期間／終了日時：時取得
            /// </summary>
            /// <param name="index">サマータイム設定テーブルインデックス</param>
            /// <param name="value">時</param>
            /// <returns></returns>
            protected override int GetValSysDateOutHour(int index, ref int value)
            {
                value = m_sysSummerTimes[index].SummerOut.TimeHour;
                return 0;
            }

            /// <summary>
            /// システム設定（日付）：サマータイム有効期間／終了日時：分取得
            /// </summary>
            /// <param name="index">サマータイム設定テーブルインデックス</param>
            /// <param name="value">分</param>
            /// <returns></returns>
            protected override int GetValSysDateOutMinute(int index, ref int value)
            {
                value = m_sysSummerTimes[index].SummerOut.TimeMinute;
                return 0;
            }

            /// <summary>
            /// 記録設定（録画設定）：記録画像への
            /// 付加情報の記録取得
            /// </summary>
            /// <param name="value">記録画像への付加情報の記録</param>
            /// <returns></returns>
            protected override int GetValRecBasEmbeddedTitle(ref int value)
            {
                value = m_RecEmbeddedTitle;
                return 0;
            }

            /// <summary>
            /// 記録設定（録画設定）：記録画像への
            /// 日付／時刻の記録取得
            /// </summary>
            /// <param name="value">記録画像への日付／時刻の記録</param>
            /// <returns></returns>
            protected override int GetValRecBasEmbeddedTimeDate(ref int value)
            {
                value = m_RecEmbeddedTimeDate;
                return 0;
            }

            /// <summary>
            /// 記録設定(音声)：チャンネル１記録取得
            /// </summary>
            /// <param name="value">チャンネル１記録</param>
            /// <returns></returns>
            protected override int GetValAudioAudio1(ref int value)
            {
                value = m_AudioAudio1;
                return 0;
            }

            /// <summary>
            /// 記録設定(音声)：チャンネル２記録取得
            /// </summary>
            /// <param name="value">チャンネル２記録</param>
            /// <returns></returns>
            protected override int GetValAudioAudio2(ref int value)
            {
                value = m_AudioAudio2;
                return 0;
            }

            /// <summary>
            /// 記録設定(音声)：チャンネル３記録取得
            /// </summary>
            /// <param name="value">チャンネル３記録</param>
            /// <returns></returns>
            protected override int GetValAudioAudio3(ref int value)
            {
                value = m_AudioAudio3;
                return 0;
            }

            /// <summary>
            /// 記録設定(音声)：チャンネル４記録取得
            /// </summary>
            /// <param name="value">チャンネル４記録</param>
            /// <returns></returns>
            protected override int GetValAudioAudio4(ref int value)
            {
                value = m_AudioAudio4;
                return 0;
            }

            /// <summary>
            /// 記録設定(音声)：PC受信ビットレート取得
            /// </summary>
            /// <param name="value">PC受信ビットレート</param>
            /// <returns></returns>
            protected override int GetValAudioRcvIntForPC(ref int value)
            {
                value = m_AudioRcvIntForPC;
                return 0;
            }

            /// <summary>
            /// 異常時記録設定（異常時記録画質）：画質設定取得
            /// </summary>
            /// <param name="value">画質設定</param>
            /// <returns></returns>
            protected override int GetValEmeRecResolution(ref int value)
            {
                value = m_EmeRecResolution;
                return 0;
            }

            /// <summary>
            /// 異常時記録設定（カメラごとの設定）：カメラ画質取得
            /// </summary>
            /// <param name="index">カメラ</param>
            /// <param name="value">カメラ画質</param>
            /// <returns></returns>
            protected override int GetValEmeCamRecRate(int index, ref int value)
            {
                // The rate and the quality of one camera are read from the same m_emeRecCam
                // element, so both calls use the same index.
                value = m_emeRecCam[index].RecRate;
                return 0;
            }

            /// <summary>
            /// 異常時記録設定（カメラごとの設定）：カメラ画質取得
            /// </summary>
            /// <param name="camIndex"></param>
            /// <param name="value"></param>
            /// <returns></returns>
            protected virtual int GetValEmeCamRecQuality(int camIndex, ref int value)
            {
                value = m_emeRecCam[camIndex].RecQuality;
                return 0;
            }

            /// <summary>
            /// イベント設定（アラーム設定）：外部アラーム 自動リセット取得
            /// </summary>
            /// <param name="value">外部アラーム 自動リセット</param>
            /// <returns></returns>
            protected override int GetValEveAlarmAutoReset(ref int value)
            {
                value = m_EveAlarmAutoReset;
                return 0;
            }

            /// <summary>
            /// イベント設定（アラーム設定）：警戒オフ復帰時間取得
            /// </summary>
            /// <param name="value">警戒オフ復帰時間</param>
            /// <returns></returns>
            protected override int GetValEveAlarmDisarmTime(ref int value)
            {
                value = m_EveAlarmDisarmTime;
                return 0;
            }

            /// <summary>
            /// イベント設定（端子）：端子設定取得
            /// </summary>
            /// <param name="index">外部アラーム端子番号インデックス</param>
            /// <param name="value">端子設定</param>
            /// <returns></returns>
            protected override int GetValEveTermTrmTerminalSetup(int index, ref int value)
            {
                // Terminal setup, monitor actions, recording cameras, channel, presets and output
                // for one terminal all come from one m_eveAlarmTrmCmd element.
                value = m_eveAlarmTrmCmd[index].TerminalSetup;
                return 0;
            }

            /// <summary>
            /// イベント設定（端子）：動作モード取得
            /// </summary>
            /// <param name="value">動作モード</param>
            /// <returns></returns>
            protected override int GetValEveTermTrmOperationMode(ref int value)
            {
                // One operation mode is shared by all terminals, so this getter takes no index.
                value = m_EveAlarmTrmCmdOperationMode;
                return 0;
            }

            /// <summary>
            /// イベント設定（端子）：画面動作取得
            /// </summary>
            /// <param name="monitorNo"></param>
            /// <param name="trmIndex">外部アラーム端子番号インデックス</param>
            /// <param name="value">画面動作</param>
            /// <returns></returns>
            protected override int GetValEveTermTrmMonitorAction(int trmIndex, int monitorNo, ref int value)
            {
                // Only indices at or past the end are turned into AdminConsoleException(-1); a
                // negative index still raises the runtime's range error. The other monitor-action
                // getters in this class have no such check, so their out-of-range reads throw the
                // runtime's error instead.
                if (trmIndex >= m_eveAlarmTrmCmd.Length)
                {
                    throw new AdminConsoleException(-1);
                }

                AlarmSetHD600TrmCmd trm = m_eveAlarmTrmCmd[trmIndex];
                // The length is read from the chosen terminal's own array, so each terminal may
                // hold a different number of monitor actions.
                if (monitorNo >= trm.MonitorActions.Length)
                {
                    throw new AdminConsoleException(-1);
                }

                // Both indices were checked against their upper bounds above, so only a negative
                // index can fail here.
                value = trm.MonitorActions[monitorNo];
                return 0;
            }

            /// <summary>
            /// イベント設定（端子）：記録対象カメラ取得
            /// </summary>
            /// <param name="trmIndex"></param>
            /// <param name="camIndex">カメラインデックス</param>
            /// <param name="value">記録対象カメラ</param>
            /// <returns></returns>
            protected override int GetValEveTermTrmRecCam(int trmIndex, int camIndex, ref int value)
            {
                // There is no bounds check here, unlike the monitor-action getter. An index
                // outside either array throws the runtime's range error.
                value = m_eveAlarmTrmCmd[trmIndex].RecOnOff[camIndex];
                return 0;
            }

            /// <summary>
            /// イベント設定（端子）：記録CH取得
            /// </summary>
            /// <param name="index">外部アラーム端子番号インデックス</param>
            /// <param name="value">記録CH</param>
            /// <returns></returns>
            protected override int GetValEveTermTrmCh(int index, ref int value)
            {
                value = m_eveAlarmTrmCmd[index].RecChannel;
                return 0;
            }

            /// <summary>
            /// イベント設定（端子）：プリセット番号取得
            /// </summary>
            /// <param name="camIndex">カメラインデックス</param>
            /// <param name="trmIndex">外部アラーム端子番号インデックス</param>
            /// <param name="value">プリセット番号</param>
            /// <returns></returns>
            protected virtual int GetValEveTermTrmPreset(int trmIndex, int camIndex, ref int value)
            {
                // HD600v10xは「0～64」
                value = m_eveAlarmTrmCmd[trmIndex].Preset[camIndex];
                // The raw preset is returned, including 0. Only the text getter turns 0 into empty
                // text.
                return 0;
            }

            /// <summary>
            /// イベント設定（端子）：文字プリセット番号取得
            /// </summary>
            /// <param name="camIndex">カメラインデックス</param>
            /// <param name="trmIndex">外部アラーム端子番号インデックス</param>
            /// <param name="value">文字プリセット番号</param>
            /// <returns></returns>
            protected virtual int GetValEveTermTrmPresetDisp(int trmIndex, int camIndex, ref String value)
            {
                // HD600v10xは「0～64」
                AlarmSetHD600TrmCmd trmCmd = m_eveAlarmTrmCmd[trmIndex];
                string work;
                // Preset 0 is shown as empty text. Any other value is shown as its decimal digits,
                // so 12 becomes "12". The numeric getter returns the raw 0 instead.
                if (trmCmd.Preset[camIndex] == 0)
                {
                    work = string.Empty;
                }
                else
                {
                    work = trmCmd.Preset[camIndex].ToString();
                }

                value = work;

                return 0;
            }

            /// <summary>
            /// イベント設定（端子）：外部出力取得
            /// </summary>
            /// <param name="index">外部アラーム端子番号インデックス</param>
            /// <param name="value">外部出力</param>
            /// <returns></returns>
            protected override int GetValEveTermTrmOutput(int index, ref int value)
            {
                value = m_eveAlarmTrmCmd[index].OutTrm;
                return 0;
            }

            /// <summary>
            /// イベント設定（拠点発信アラーム）：記録CH取得
            /// </summary>
            /// <param name="siteIndex">拠点発信アラームインデックス</param>
            /// <param name="value">記録CH</param>
            /// <returns></returns>
            protected override int GetValEveSiteCamCh(int siteIndex, ref int value)
            {
                // Channel, presets, output, monitor actions and recording cameras of one site
                // alarm all come from one m_eveAlarmSite element.
                value = m_eveAlarmSite[siteIndex].RecChannel;
                return 0;
            }

            /// <summary>
            /// イベント設定（拠点発信アラーム）：プリセット番号取得
            /// </summary>
            /// <param name="camIndex">カメラインデックス</param>
            /// <param name="siteIndex">拠点発信アラームインデックス</param>
            /// <param name="value">プリセット番号</param>
            /// <returns></returns>
            protected virtual int GetValEveSiteCamPreset(int siteIndex, int camIndex, ref int value)
            {
                // HD600v10xは「0～64」
                value = m_eveAlarmSite[siteIndex].Preset[camIndex];

                return 0;
            }

            /// <summary>
            /// イベント設定（拠点発信アラーム）：文字プリセット番号取得
            /// </summary>
            /// <param name="camIndex">カメラインデックス</param>
            /// <param name="siteIndex">拠点発信アラームインデックス</param>
            /// <param name="value">文字プリセット番号</param>
            /// <returns></returns>
            protected virtual int GetValEveSiteCamPresetDisp(int siteIndex, int camIndex, ref String value)
            {
                // HD600v10xは「0～64」
                AlarmSetHD600Site alarmSite = m_eveAlarmSite[siteIndex];
                string work;
                // Same rule as the terminal preset text: 0 becomes empty text, and any other
                // preset becomes its number as text.
                if (alarmSite.Preset[camIndex] == 0)
                {
                    work = string.Empty;
                }
                else
                {
                    work = alarmSite.Preset[camIndex].ToString();
                }

                value = work;

                return 0;
            }

            /// <summary>
            /// イベント設定（拠点発信アラーム）：外部出力取得
            /// </summary>
            /// <param name="index">拠点発信アラームインデックス</param>
            /// <param name="value">外部出力</param>
            /// <returns></returns>
            protected override int GetValEveSiteCamOutput(int index, ref int value)
            {
                value = m_eveAlarmSite[index].OutTrm;
                return 0;
            }

            /// <summary>
            /// イベント設定（拠点発信アラーム）：動作モード取得
            /// </summary>
            /// <param name="value">動作モード</param>
            /// <returns></returns>
            protected override int GetValEveSiteOperationMode(ref int value)
            {
                // One operation mode covers all site alarms, so this getter takes no index.
                value = m_EveAlarmSiteOperationMode;
                return 0;
            }

            /// <summary>
            /// イベント設定（拠点発信アラーム）：画面動作取得
            /// </summary>
            /// <param name="siteIndex">拠点発信アラームインデックス</param>
            /// <param name="monitorNo"></param>
            /// <param name="value">画面動作</param>
            /// <returns></returns>
            protected override int GetValEveSiteMonitorAction(int siteIndex, int monitorNo, ref int value)
            {
                // There is no bounds check. An out-of-range site or monitor index throws the
                // runtime's range error, not AdminConsoleException.
                value = m_eveAlarmSite[siteIndex].MonitorActions[monitorNo];
                return 0;
            }

            /// <summary>
            /// イベント設定（拠点発信アラーム）：記録対象カメラ取得
            /// </summary>
            /// <param name="siteIndex">拠点発信アラームインデックス</param>
            /// <param name="camIndex">カメラインデックス</param>
            /// <param name="value">記録対象カメラ</param>
            /// <returns></returns>
            protected override int GetValEveSiteRecCam(int siteIndex, int camIndex, ref int value)
            {
                value = m_eveAlarmSite[siteIndex].RecOnOff[camIndex];
                return 0;
            }

            /// <summary>
            /// イベント設定（映像劣化検知）：記録CH取得
            /// </summary>
            /// <param name="videoLossIndex">映像劣化検知インデックス</param>
            /// <param name="value">記録CH</param>
            /// <returns></returns>
            protected virtual int GetValEveVideoCamCh(int videoLossIndex, ref int value)
            {
                // Every video-loss getter reads from the m_eveAlarmVideo element at the given
                // index.
                value = m_eveAlarmVideo[videoLossIndex].RecChannel;
                return 0;
            }

            /// <summary>
            /// イベント設定（映像劣化検知）：記録対象カメラ取得
            /// </summary>
            /// <param name="videoLossIndex">映像劣化検知インデックス</param>
            /// <param name="camIndex">カメラインデックス</param>
            /// <param name="value">記録対象カメラ</param>
            /// <returns></returns>
            protected virtual int GetValEveVideoRecCam(int videoLossIndex, int camIndex, ref int value)
            {
                value = m_eveAlarmVideo[videoLossIndex].RecOnOff[camIndex];
                return 0;
            }

            /// <summary>
            /// イベント設定（映像劣化検知）：プリセット番号取得
            /// </summary>
            /// <param name="camIndex">カメラインデックス</param>
            /// <param name="videoLossIndex">映像劣化検知インデックス</param>
            /// <param name="value">プリセット番号</param>
            /// <returns></returns>
            protected virtual int GetValEveVideoCamPreset(int videoLossIndex, int camIndex, ref int value)
            {
                // HD600v10xは「0～64」
                value = m_eveAlarmVideo[videoLossIndex].Preset[camIndex];

                return 0;
            }

            /// <summary>
            /// イベント設定（映像劣化検知）：文字プリセット番号取得
            /// </summary>
            /// <param name="camIndex">カメラインデックス</param>
            /// <param name="videoLossIndex">映像劣化検知インデックス</param>
            /// <param name="value">文字プリセット番号</param>
            /// <returns></returns>
            protected virtual int GetValEveVideoCamPresetDisp(int videoLossIndex, int camIndex, ref String value)
            {
                // HD600v10xは「0～64」
                AlarmSetHD600Video alarmSite = m_eveAlarmVideo[videoLossIndex];
                string work;
                // Same rule for the video-loss presets: 0 gives empty text, and 7 gives "7".
                if (alarmSite.Preset[camIndex] == 0)
                {
                    work = string.Empty;
                }
                else
                {
                    work = alarmSite.Preset[camIndex].ToString();
                }

                value = work;

                return 0;
            }

            /// <summary>
            /// イベント設定（映像劣化検知）：動作モード取得
            /// </summary>
            /// <param name="value">動作モード</param>
            /// <returns></returns>
            protected virtual int GetValEveVideoOperationMode(ref int value)
            {
                value = m_EveAlarmVideoOperationMode;
                return 0;
            }

            /// <summary>
            /// イベント設定（映像劣化検知）：画面動作取得
            /// </summary>
            /// <param name="videoLossIndex">映像劣化検知インデックス</param>
            /// <param name="monitorNo"></param>
            /// <param name="value">画面動作</param>
            /// <returns></returns>
            protected virtual int GetValEveVideoMonitorAction(int videoLossIndex, int monitorNo, ref int value)
            {
                // There is no bounds check. An index outside either array throws the runtime's
                // range error.
                value = m_eveAlarmVideo[videoLossIndex].MonitorActions[monitorNo];
                return 0;
            }

            /// <summary>
            /// イベント設定（VMD検知）：記録CH取得
            /// </summary>
            /// <param name="vmdIndex">VMD検知インデックス</param>
            /// <param name="value">記録CH</param>
            /// <returns></returns>
            protected virtual int GetValEveVmdCamCh(int vmdIndex, ref int value)
            {
                // Every motion-detection getter reads from the m_eveAlarmVmd element at the given
                // index.
                value = m_eveAlarmVmd[vmdIndex].RecChannel;
                return 0;
            }

            /// <summary>
            /// イベント設定（VMD検知）：記録対象カメラ取得
            /// </summary>
            /// <param name="vmdIndex">VMD検知インデックス</param>
            /// <param name="camIndex">カメラインデックス</param>
            /// <param name="value">記録対象カメラ</param>
            /// <returns></returns>
            protected virtual int GetValEveVmdRecCam(int vmdIndex, int camIndex, ref int value)
            {
                value = m_eveAlarmVmd[vmdIndex].RecOnOff[camIndex];
                return 0;
            }

            /// <summary>
            /// イベント設定（VMD検知）：プリセット番号取得
            /// </summary>
            /// <param name="camIndex">カメラインデックス</param>
            /// <param name="vmdIndex">VMD検知インデックス</param>
            /// <param name="value">プリセット番号</param>
            /// <returns></returns>
            protected virtual int GetValEveVmdCamPreset(int vmdIndex, int camIndex, ref int value)
            {
                // HD600v10xは「0～64」
                value = m_eveAlarmVmd[vmdIndex].Preset[camIndex];

                return 0;
            }

            /// <summary>
            /// イベント設定（VMD検知）：文字プリセット番号取得
            /// </summary>
            /// <param name="camIndex">カメラインデックス</param>
            /// <param name="vmdIndex">VMD検知インデックス</param>
            /// <param name="value">文字プリセット番号</param>
            /// <returns></returns>
            protected virtual int GetValEveVmdCamPresetDisp(int vmdIndex, int camIndex, ref String value)
            {
                // HD600v10xは「0～64」
                AlarmSetHD600VMD alarmSite = m_eveAlarmVmd[vmdIndex];
                string work;
                // Same rule for the motion-detection presets: 0 gives empty text, and any other
                // value gives its digits.
                if (alarmSite.Preset[camIndex] == 0)
                {
                    work = string.Empty;
                }
                else
                {
                    work = alarmSite.Preset[camIndex].ToString();
                }

                value = work;

                return 0;
            }

            /// <summary>
            /// イベント設定（VMD検知）：動作モード取得
            /// </summary>
            /// <param name="value">動作モード</param>
            /// <returns></returns>
            protected virtual int GetValEveVmdOperationMode(ref int value)
            {
                value = m_EveAlarmVmdOperationMode;
                return 0;
            }

            /// <summary>
            /// イベント設定（VMD検知）：画面動作取得
            /// </summary>
            /// <param name="vmdIndex">VMD検知インデックス</param>
            /// <param name="monitorNo"></param>
            /// <param name="value">画面動作</param>
            /// <returns></returns>
            protected virtual int GetValEveVmdMonitorAction(int vmdIndex, int monitorNo, ref int value)
            {
                value = m_eveAlarmVmd[vmdIndex].MonitorActions[monitorNo];
                return 0;
            }

            /// <summary>
            /// イベント設定（VMD検知）：外部出力
            /// </summary>
            /// <param name="vmdIndex">VMD検知インデックス</param>
            /// <param name="value">外部出力</param>
            /// <returns></returns>
            protected virtual int GetValEveVmdCamOutput(int vmdIndex, ref int value)
            {
                value = m_eveAlarmVmd[vmdIndex].OutTrm;
                return 0;
            }

            /// <summary>
            /// イベント設定（VMD検知）：検知出力
            /// </summary>
            /// <param name="vmdIndex">VMD検知インデックス</param>
            /// <param name="value">検知出力</param>
            /// <returns></returns>
            protected virtual int GetValEveVmdCamDetect(int vmdIndex, ref int value)
            {
                value = m_eveAlarmVmd[vmdIndex].Detect;
                return 0;
            }

            /// <summary>
            /// イベント設定（VMD検知）：一括設定
            /// </summary>
            /// <param name="vmdIndex">VMD検知インデックス</param>
            /// <param name="value">一括設定</param>
            /// <returns></returns>
            protected virtual int GetValEveVmdAreaAll(int vmdIndex, ref int value)
            {
                value = m_eveAlarmVmd[vmdIndex].VmdAreaAll;
                return 0;
            }

            /// <summary>
            /// イベント設定（VMD検知）：検知検出(on or off)
            /// </summary>
            /// <param name="vmdIndex">VMD検知インデックス</param>
            /// <param name="vmdAreaIndex">VMD検知範囲No.インデックス</param>
            /// <param name="value">検知検出</param>
            /// <returns></returns>
            protected virtual int GetValEveVmdAreaSensitivity(int vmdIndex, int vmdAreaIndex, ref int value)
            {
                // The sensitivity and the rectangle of one detection area use the same
                // vmdAreaIndex on the same element, so they pair up by position.
                value = m_eveAlarmVmd[vmdIndex].VmdAreaSensitivity[vmdAreaIndex];
                return 0;
            }

            /// <summary>
            /// イベント設定（VMD検知）：検知範囲設定
            /// </summary>
            /// <param name="vmdIndex">VMD検知インデックス</param>
            /// <param name="vmdAreaIndex">VMD検知範囲No.インデックス</param>
            /// <param name="value">検知範囲</param>
            /// <returns></returns>
            protected virtual int GetValEveVmdAreaRectangle(int vmdIndex, int vmdAreaIndex, ref Rectangle value)
            {
                // The rectangle is handed back exactly as stored; no scaling or clipping is done
                // here.
                value = m_eveAlarmVmd[vmdIndex].VmdArea[vmdAreaIndex];
                return 0;
            }

            /// <summary>
            /// 日替わり・自動スタート／ストップ：開始（時）取得
            /// </summary>
            /// <param name="index">日替わり設定インデックス</param>
            /// <param name="index2">スケジュールタイムインデックス</param>
            /// <param name="value">開始（時）</param>
            /// <returns></returns>
            protected override int GetValSchTimeStartHour(int index, int index2, ref int value)
            {
                // The start and stop hour and minute of one schedule slot come from the same
                // two-dimensional cell, so all four calls must pass the same index pair.
                value = m_schTimeTable[index, index2].StartHour;
                return 0;
            }

            /// <summary>
            /// 日替わり・自動スタート／ストップ：開始（分）取得
            /// </summary>
            /// <param name="index">日替わり設定インデックス</param>
            /// <param name="index2">スケジュールタイムインデックス</param>
            /// <param name="value">開始（分）</param>
            /// <returns></returns>
            protected override int GetValSchTimeStartMin(int index, int index2, ref int value)
            {
                value = m_schTimeTable[index, index2].StartMin;
                return 0;
            }

            /// <summary>
            /// 日替わり・自動スタート／ストップ：終了（時）取得
            /// </summary>
            /// <param name="index">日替わり設定インデックス</param>
            /// <param name="index2">スケジュールタイムインデックス</param>
            /// <param name="value">終了（時）</param>
            /// <returns></returns>
            protected override int GetValSchTimeEndHour(int index, int index2, ref int value)
            {
                // Stop values come from StopHour and StopMin of the same cell that the start
                // getters read.
                value = m_schTimeTable[index, index2].StopHour;
                return 0;
            }

            /// <summary>
            /// 日替わり・自動スタート／ストップ：終了（分）取得
            /// </summary>
            /// <param name="index">日替わり設定インデックス</param>
            /// <param name="index2">スケジュールタイムインデックス</param>
            /// <param name="value">終了（分）</param>
            /// <returns></returns>
            protected override int GetValSchTimeEndMin(int index, int index2, ref int value)
            {
                value = m_schTimeTable[index, index2].StopMin;
                return 0;
            }

            /// <summary>
            /// 日替わり・自動スタート／ストップ：スケジュール動作モード取得
            /// </summary>
            /// <param name="index">日替わり設定インデックス</param>
            /// <param name="index2">スケジュールタイムインデックス</param>
            /// <param name="value">スケジュール動作モード</param>
            /// <returns></returns>
            protected override int GetValSchTimeProgram(int index, int index2, ref int value)
            {
                // The schedule mode is returned as stored; only the flag getters below turn their
                // values into bool.
                value = m_schTimeTable[index, index2].ScheduleMode;
                return 0;
            }

            /// <summary>
            /// 日替わり・自動スタート／ストップ：イベントモード
            /// </summary>
            /// <param name="index">日替わり設定インデックス</param>
            /// <param name="index2">スケジュールタイムインデックス</param>
            /// <param name="value">イベントモード</param>
            /// <returns></returns>
            protected override int GetValSchTimeEvent(int index, int index2, ref bool value)
            {
                // Only an EventMode of exactly 1 gives true; every other stored value gives false.
                // The FTP, popup, PANP and mail flags below use the same test.
                bool ret = (m_schTimeTable[index, index2].EventMode == 1) ? true : false;
                value = ret;
                return 0;
            }

            /// <summary>
            /// 日替わり・自動スタート／ストップ：表示FTP送信
            /// </summary>
            /// <param name="index">日替わり設定インデックス</param>
            /// <param name="index2">スケジュールタイムインデックス</param>
            /// <param name="value">表示FTP送信</param>
            /// <returns></returns>
            protected override int GetValSchTimeFtpIntSend(int index, int index2, ref bool value)
            {
                bool ret = (m_schTimeTable[index, index2].FtpIntSend == 1) ? true : false;
                value = ret;
                return 0;
            }

            /// <summary>
            /// 日替わり・自動スタート／ストップ：警戒FTP送信
            /// </summary>
            /// <param name="index">日替わり設定インデックス</param>
            /// <param name="index2">スケジュールタイムインデックス</param>
            /// <param name="value">警戒FTP送信</param>
            /// <returns></returns>
            protected override int GetValSchTimeFtpAlmSend(int index, int index2, ref bool value)
            {
                bool ret = (m_schTimeTable[index, index2].FtpAlmSend == 1) ? true : false;
                value = ret;
                return 0;
            }

            /// <summary>
            /// 日替わり・自動スタート／ストップ：警戒メール送信1
            /// </summary>
            /// <param name="index">日替わり設定インデックス</param>
            /// <param name="index2">スケジュールタイムインデックス</param>
            /// <param name="value">警戒メール送信1</param>
            /// <returns></returns>
            protected override int GetValSchTimeAlmPopup(int index, int index2, ref bool value)
            {
                bool ret = (m_schTimeTable[index, index2].AlmPopup == 1) ? true : false;
                value = ret;
                return 0;
            }

            /// <summary>
            /// 日替わり・自動スタート／ストップ：表示SV連動
            /// </summary>
            /// <param name="index">日替わり設定インデックス</param>
            /// <param name="index2">スケジュールタイムインデックス</param>
            /// <param name="value">表示SV連動</param>
            /// <returns></returns>
            protected override int GetValSchTimePanpSend(int index, int index2, ref bool value)
            {
                bool ret = (m_schTimeTable[index, index2].PANPSend == 1) ? true : false;
                value = ret;
                return 0;
            }

            /// <summary>
            /// 日替わり・自動スタート／ストップ：警戒メール送信2
            /// </summary>
            /// <param name="index">日替わり設定インデックス</param>
            /// <param name="index2">スケジュールタイムインデックス</param>
            /// <param name="value">警戒メール送信2</param>
            /// <returns></returns>
            protected override int GetValSchTimeAlmMailSend(int index, int index2, ref bool value)
            {
                bool ret = (m_schTimeTable[index, index2].AlmMail == 1) ? true : false;
                value = ret;
                return 0;
            }

            /// <summary>
            /// 日替わり・自動スタート／ストップ(カメラ)：手動記録画質(fps)取得
            /// </summary>
            /// <param name="index">日替わり設定インデックス</param>
            /// <param name="index2">スケジュールタイムインデックス</param>
            /// <param name="value">手動記録画質(fps)</param>
            /// <returns></returns>
            protected override int GetValSchCamManualRate(int index, int index2, ref int value)
            {
                // Manual, scheduled and event rates, and the event times, all come from the same
                // m_schRecCam cell.
                value = m_schRecCam[index, index2].ManualRate;
                return 0;
            }

            /// <summary>
            /// 日替わり・自動スタート／ストップ(カメラ)：スケジュール記録画質(fps)取得
            /// </summary>
            /// <param name="index">日替わり設定インデックス</param>
            /// <param name="index2">スケジュールタイムインデックス</param>
            /// <param name="value">スケジュール記録画質(fps)</param>
            /// <returns></returns>
            protected override int GetValSchCamScheduleRate(int index, int index2, ref int value)
            {
                value = m_schRecCam[index, index2].ScheduleRate;
                return 0;
            }

            /// <summary>
            /// 日替わり・自動スタート／ストップ(カメラ)：
            /// イベント記録（イベント前）記録画質(fps)取得
            /// </summary>
            /// <param name="index">日替わり設定インデックス</param>
            /// <param name="index2">スケジュールタイムインデックス</param>
            /// <param name="value">イベント記録（イベント前）記録画質(fps)</param>
            /// <returns></returns>
            protected override int GetValSchCamEvtPreRate(int index, int index2, ref int value)
            {
                value = m_schRecCam[index, index2].EventPreRecRate;
                return 0;
            }

            /// <summary>
            /// 日替わり・自動スタート／ストップ(カメラ)：
            /// イベント記録（イベント前）記録時間(秒)取得
            /// </summary>
            /// <param name="index">日替わり設定インデックス</param>
            /// <param name="index2">スケジュールタイムインデックス</param>
            /// <param name="value">イベント記録（イベント前）記録時間(秒)</param>
            /// <returns></returns>
            protected override int GetValSchCamEvtPreTime(int index, int index2, ref int value)
            {
                value = m_schRecCam[index, index2].EventPreRecTime;
                return 0;
            }

            /// <summary>
            /// 日替わり・自動スタート／ストップ(カメラ)：
            /// イベント記録（イベント後）記録画質(fps)取得
            /// </summary>
            /// <param name="index">日替わり設定インデックス</param>
            /// <param name="index2">スケジュールタイムインデックス</param>
            /// <param name="value">イベント記録（イベント後）記録画質(fps)</param>
            /// <returns></returns>
            protected override int GetValSchCamEvtPostRate(int index, int index2, ref int value)
            {
                value = m_schRecCam[index, index2].EventPostRecRate;
                return 0;
            }

            /// <summary>
            /// 日替わり・自動スタート／ストップ(カメラ)：イベント記録（イベント後）記録時間(秒)取得
            /// </summary>
            /// <param name="index">日替わり設定インデックス</param>
            /// <param name="index2">スケジュールタイムインデックス</param>
            /// <param name="value">イベント記録（イベント後）記録時間(秒)</param>
            /// <returns></returns>
            protected override int GetValSchCamEvtPostTime(int index, int index2, ref int value)
            {
                value = m_schRecCam[index, index2].EventPostRecTime;
                return 0;
            }

            /// <summary>
            /// 日替わり・自動スタート／ストップ(カメラ)：プログラム記録解像度の取得
            /// </summary>
            /// <param name="programIdex">スケジュールインデックス</param>
            /// <param name="value">プログラム記録解像度</param>
            /// <returns></returns>
            protected virtual int GetValSchCamResolution(int programIdex, ref int value)
            {
                // The resolution is stored per program only, so every camera in a program shares
                // one value.
                value = m_SchCamResolution[programIdex];
                return 0;
            }

            /// <summary>
            /// 日替わり・自動スタート／ストップ(カメラ)：
            /// 手動記録画質(fps)取得
            /// </summary>
            /// <param name="programIdex">スケジュールインデックス</param>
            /// <param name="camIndex">カメラインデックス</param>
            /// <param name="value">手動記録画質(fps)</param>
            /// <returns></returns>
            protected virtual int GetValSchCamManualQuality(int programIdex, int camIndex, ref int value)
            {
                // The quality is read from the same m_schRecCam cell as the rate getters above, so
                // one rate and one quality pair up per index pair.
                value = m_schRecCam[programIdex, camIndex].ManualQuality;

                return 0;
            }

            /// <summary>
            /// 日替わり・自動スタート／ストップ(カメラ)：
            /// スケジュール記録画質画質取得
            /// </summary>
            /// <param name="programIdex">スケジュールインデックス</param>
            /// <param name="camIndex">カメラインデックス</param>
            /// <param name="value">スケジュール記録画質</param>
            /// <returns></returns>
            protected virtual int GetValSchCamScheduleQuality(int programIdex, int camIndex, ref int value)
            {
                value = m_schRecCam[programIdex, camIndex].ScheduleQuality;

                return 0;
            }

            /// <summary>
            /// 日替わり・自動スタート／ストップ(カメラ)：
            ///  イベント記録（イベント前）記録画質(fps)画質取得
            /// </summary>
            /// <param name="programIdex">スケジュールインデックス</param>
            /// <param name="camIndex">カメラインデックス</param>
            /// <param name="value">イベント記録（イベント前）記録画質(fps)</param>
            /// <returns></returns>
            protected virtual int GetValSchCamEvtPreQuality(int programIdex, int camIndex, ref int value)
            {
                value = m_schRecCam[programIdex, camIndex].EventPreQuality;

                return 0;
            }

            /// <summary>
            /// 日替わり・自動スタート／ストップ(カメラ)：
            /// イベント記録（イベント後）記録画質(fps)画質取得
            /// </summary>
            /// <param name="programIdex">スケジュールインデックス</param>
            /// <param name="camIndex">カメラインデックス</param>
            /// <param name="value">イベント記録（イベント後）記録画質(fps)</param>
            /// <returns></returns>
            protected virtual int GetValSchCamEvtPostQuality(int programIdex, int camIndex, ref int value)
            {
                value = m_schRecCam[programIdex, camIndex].EventPostQuality;

                return 0;
            }

            /// <summary>
            /// 日替わり・自動スタート／ストップ：スペシャル日時（月）取得
            /// </summary>
            /// <param name="index">日替わり設定インデックス</param>
            /// <param name="value">年月日(月)</param>
            /// <returns></returns>
            protected override int GetValSchSpecialMonth(int index, ref int value)
            {
                // The month, day and weekday of one special day all come from the same m_schSpDay
                // element.
                value = m_schSpDay[index].Month;
                return 0;
            }

            /// <summary>
            /// 日替わり・自動スタート／ストップ：スペシャル日時（日数）取得
            /// </summary>
            /// <param name="index">日替わり設定インデックス</param>
            /// <param name="value">年月日(日数)</param>
            /// <returns></returns>
            protected override int GetValSchSpecialDay(int index, ref int value)
            {
                value = m_schSpDay[index].Day;
                return 0;
            }

            /// <summary>
            /// 日替わり・自動スタート／ストップ：スペシャル日時（曜日）取得
            /// </summary>
            /// <param name="index">日替わり設定インデックス</param>
            /// <param name="value">年月日(曜日)</param>
            /// <returns></returns>
            protected override int GetValSchSpecialDate(int index, ref int value)
            {
                value = m_schSpDay[index].Date;
                return 0;
            }

            /// <summary>
            /// 表示設定（基本設定／日付・時刻）：カメラ画像への日付・時刻の表示取得
            /// </summary>
            /// <param name="value">カメラ画像への日付・時刻の表示</param>
            /// <returns></returns>
            protected virtual int GetValDispCamTimePosition(ref int value)
            {
                // The position value is returned as stored, with no translation.
                value = m_CamTimePosition;

                return 0;
            }

            /// <summary>
            /// 表示設定（基本設定／日付・時刻）：カメラ画像へのタイトル表示取得
            /// </summary>
            /// <param name="value">カメラ画像へのタイトル表示</param>
            /// <returns></returns>
            protected virtual int GetValDispCamTitlePosition(ref int value)
            {
                value = m_CamTitlePosition;

                return 0;
            }

            /// <summary>
            /// 表示設定（基本設定／表示モード）：分割（4:3）／選択（4:3）取得
            /// </summary>
            /// <param name="value">分割（4:3）／選択（4:3）</param>
            /// <returns></returns>
            protected virtual int GetValDispBoarderMode(ref int value)
            {
                value = m_BoarderMode;

                return 0;
            }

            /// <summary>
            /// 表示設定（基本設定／表示モード）：上下黒帯取得
            /// </summary>
            /// <param name="value">上下黒帯</param>
            /// <returns></returns>
            protected virtual int GetValDispBlackBelt(ref int value)
            {
                value = m_BlackBelt;

                return 0;
            }

            /// <summary>
            /// 表示設定（表示設定画面）：表示設定の表示設定取得
            /// </summary>
            /// <param name="value">表示設定の表示設定</param>
            /// <returns></returns>
            protected virtual int GetValDispSetScreenEnable(int dispIndex, ref int value)
            {
                // OnOFF is returned as a raw int, not turned into bool.
                value = m_DispSetScreen[dispIndex].OnOFF;
                return 0;
            }

            protected virtual int GetValDispSetScreenCamDisp(int dispIndex, int camIndex, ref int value)
            {
                // Camera entries are per display screen; dispIndex picks the screen and camIndex
                // picks the slot within it.
                value = m_DispSetScreen[dispIndex].DisplayCamera[camIndex];
                return 0;
            }

            protected virtual int GetValDispMon1TimeDateDisplay(ref int value)
            {
                value = m_DispMon1TimeDateDisplay;
                return 0;
            }

            protected virtual int GetValDispMon1CameraTitleDisplay(ref int value)
            {
                value = m_DispMon1CameraTitleDisplay;
                return 0;
            }
            protected virtual int GetValDispMon1AlarmDisplay(ref int value)
            {
                value = m_DispMon1AlarmDisplay;
                return 0;
            }

            protected virtual int GetValDispMon1LoginScreen(ref int value)
            {
                value = m_DispMon1LoginScreen;
                return 0;
            }

            protected virtual int GetValDispMon1SecretView(ref int value)
            {
                value = m_DispMon1SecretView;
                return 0;
            }

            protected virtual int GetValDispMon1LiveSeqScreen(int stepNo, ref int value)
            {

                // stepNo indexes the live sequence directly, with no check. The screen, preset and
                // preset text of one step come from the same element.
                value = m_DispMon1LiveSequence[stepNo].Screen;

                return 0;
            }

            protected virtual int GetValDispMon1LiveSeqPreset(int stepNo, ref int value)
            {
                value = m_DispMon1LiveSequence[stepNo].Preset;

                return 0;
            }

            protected virtual int GetValDispMon1LiveSeqPresetDisp(int stepNo, ref String value)
            {

                DisplayLiveSequenceHD600 dlsHD600 = m_DispMon1LiveSequence[stepNo];
                String work;
                // A live sequence step with preset 0 shows empty text, and any other preset shows
                // its number.
                if (dlsHD600.Preset == 0)
                {
                    work = String.Empty;
                }
                else
                {
                    work = dlsHD600.Preset.ToString();
                }

                value = work;
                return 0;

            }

        
        }
    }
