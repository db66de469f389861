/*
 * Builds, once at construction, a two-level lookup from a property kind and a numeric value to a
 * display string, and answers lookups against it. The constructor stores the supplied WordingCtrl
 * and then runs Init. Init fetches each string through WordingCtrl.GetWord and files it in one
 * inner Hashtable per kind, and an outer table maps kinds 0 to 12 to those inner tables. Lookups
 * come in two forms: one returns 0, 1 or 2 and writes the string through a ref argument, and the
 * other wraps it and turns any non-zero code into a ComStringException. LoadWordingFile can build
 * a fresh WordingCtrl from a CSV file in the folder of the running assembly.
 */
using System;
using System.Collections;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// 共通文字列テーブル取得クラス
    /// </summary>
    public class ComString
    {
        /// <summary>
        /// Outer table keyed by boxed int property kind (0 to 12); each value is an inner Hashtable
        /// from boxed int value to display string. It stays null until Init runs, so every lookup
        /// depends on the constructor having completed.
        /// </summary>
        private Hashtable          m_pPropIdTable       = null;

        /// <summary>
        /// Source of the words; Init reads from it during construction, so it must be non-null and
        /// already loaded when it is passed in.
        /// </summary>
        private WordingCtrl        m_WordingCtrl 
                                       = null;

        //**************************************************************
        // 関数名   ： コンストラクタ
        // 機能概要 ： 
        // 引数     ：
        // 返り値   ：
        // 備考     ：                        
        //**************************************************************
        public ComString(WordingCtrl wordingCtrl)
        {
            // The field has to be assigned before Init, because Init calls GetWord on it for every
            // entry.
            m_WordingCtrl = wordingCtrl;
            // All strings are resolved here, once, and stored in the tables; later changes to the
            // wording source are not seen by lookups unless the tables are built again.
            Init();
	    }

        //**************************************************************
        // 関数名   ： GetString
        // 機能概要 ： 共通文字列テーブルを取得
        // 引数     ：
        // 返り値   ：
        // 備考     ：                        
        //**************************************************************
        /// <summary>
        /// 共通文字列テーブルを取得
        /// </summary>
        /// <param name="nPropKind">プロパティ種別(SystemInformation.PROP_***)</param>
        /// <param name="nValue">プロパティ→SystemInformation.VALUE_***</param>
        /// <returns>共通文字列テーブル文字列</returns>
        public string GetString(int nPropKind, int nValue)
        {
            int nRet = 0;
            string str = null;
            // Delegates to the code-returning overload; str stays null unless that overload
            // returns 0.
            nRet = GetString(nPropKind, nValue, ref str);
            // 正しく処理で来たかチェック
            if (0 != nRet)
            {
                // Codes 1 (unknown kind) and 2 (unknown value) are passed on with the kind and
                // value that failed, so the caller can tell which level missed; for example
                // GetString(6, 14) throws with code 2 because the cable-type table has no key 14.
                throw new ComStringException(
                            nRet, nPropKind, nValue);
            }
            return str;
        }
        /// <summary>
        /// Returns 0 on success, 1 when nPropKind is not an outer key, and 2 when nValue is not a
        /// key in that kind's inner table; strComString is written only on success, so on failure
        /// it keeps whatever the caller passed in.
        /// </summary>
        public int GetString(int nPropKind, int nValue, ref string strComString)
        {
            // Keys are boxed ints and Hashtable compares them with Equals, so an int argument
            // matches the int key added in Init.
            if (false == m_pPropIdTable.Contains(nPropKind))
            {
                return 1;
            }
            Hashtable pValueTable
                      = (Hashtable)m_pPropIdTable[nPropKind];

            if (false == pValueTable.Contains(nValue))
            {
                return 2;
            }
            strComString = (string)pValueTable[nValue];

            return 0;
        }

        //**************************************************************
        // 関数名   ： 言語読み込みファイル取得
        // 機能概要 ： 
        // 引数     ：
        // 返り値   ：
        // 備考     ：                        
        //**************************************************************
        /// <summary>
        /// 言語読み込みファイル取得
        /// </summary>
        /// <param name="nLanguage">言語</param>
        /// <returns>エラーコード</returns>
        private int LoadWordingFile(int nLanguage)
        {
            // Replaces the instance supplied to the constructor; Init is not run again here, so
            // tables already built keep the strings they were given.
            m_WordingCtrl = new WordingCtrl();

            // プログラムの場所はフルパスなので
            // 最終階層＋称をカットしフォルダを除く
            string strPath 
                = System.Reflection.Assembly.GetExecutingAssembly().Location;
   
            // Cuts the file name off the assembly path: for a location such as X:\dir\app.dll the
            // last backslash is found and X:\dir is kept. A path with no backslash gives -1, which
            // Substring rejects with ArgumentOutOfRangeException.
            int nSlashPos = strPath.LastIndexOf("\\");
            strPath = strPath.Substring(0, nSlashPos);

            // The CSV is looked for in the same folder as the assembly; LoadFile must return 0 for
            // success, and any other result is folded into error code 3.
            if (0 == m_WordingCtrl.LoadFile(nLanguage, 
                                            strPath + "\\" +
                                            "SA_tbl.csv"))
            {
                return 0;
            }
            return 3;
        }

        /// <summary>
        /// 初期化
        /// </summary>
        private void Init()
        {
            // 予備ポートのエラー対応
            Hashtable pPortName               = new Hashtable();
            // Each inner table pairs a property value with a word ID; keys within one table must
            // be distinct, since Hashtable.Add throws ArgumentException on a duplicate key.
            pPortName.Add(0, 
                          m_WordingCtrl.GetWord(110000000));
            pPortName.Add(1, 
                          m_WordingCtrl.GetWord(11310004));


            //ポート属性
            Hashtable pPortAttribute 
                                              = new Hashtable();
            pPortAttribute.Add(0, m_WordingCtrl.GetWord(12350101));
            pPortAttribute.Add(1, m_WordingCtrl.GetWord(12350102));

            // State
            Hashtable pState                  = new Hashtable();
            // Value 1 is added before 0 here; insertion order has no effect on Hashtable lookup,
            // only the pairing of key and word matters.
            pState.Add(1, m_WordingCtrl.GetWord(12610101));
            pState.Add(0, m_WordingCtrl.GetWord(12610102));
            // ErrorCode
            Hashtable pErrorCode         = new Hashtable();
            // The word IDs here are not in ascending key order: value 1 takes the ID ending 905
            // and value 4 the one ending 902, so edits must follow the pairs rather than the
            // sequence.
            pErrorCode.Add(0, m_WordingCtrl.GetWord(12610901));
            pErrorCode.Add(1, m_WordingCtrl.GetWord(12610905));
            pErrorCode.Add(2, m_WordingCtrl.GetWord(12610904));
            pErrorCode.Add(3, m_WordingCtrl.GetWord(12610903));
            pErrorCode.Add(4, m_WordingCtrl.GetWord(12610902));
            // ErrorStatus
            Hashtable pStatus                 = new Hashtable();
            pStatus.Add(0, m_WordingCtrl.GetWord(12610105));
            pStatus.Add(1, m_WordingCtrl.GetWord(12610300));
            pStatus.Add(2, m_WordingCtrl.GetWord(12610400));
            pStatus.Add(3, m_WordingCtrl.GetWord(12610500));
            Hashtable pErrorCodeInsert       = new Hashtable();
            pErrorCodeInsert.Add(0, m_WordingCtrl.GetWord(12640521));
            pErrorCodeInsert.Add(1, m_WordingCtrl.GetWord(12640523));
            pErrorCodeInsert.Add(2, m_WordingCtrl.GetWord(12640526));
            pErrorCodeInsert.Add(3, m_WordingCtrl.GetWord(12640527));
            pErrorCodeInsert.Add(4, m_WordingCtrl.GetWord(12640528));
            // CableType
            Hashtable pCableType              = new Hashtable();
            // Keys run 0 to 13 and then 15 to 74 with no key 14, while the word IDs continue
            // without a gap, so from key 15 on the word ID is 11128000 plus the key minus 1 (key
            // 15 gives 11128014, key 74 gives 11128073); a lookup of value 14 returns code 2.
            pCableType.Add(0, m_WordingCtrl.GetWord(11128000));
            pCableType.Add(1, m_WordingCtrl.GetWord(11128001));
            pCableType.Add(2, m_WordingCtrl.GetWord(11128002));
            pCableType.Add(3, m_WordingCtrl.GetWord(11128003));
            pCableType.Add(4, m_WordingCtrl.GetWord(11128004));
            pCableType.Add(5, m_WordingCtrl.GetWord(11128005));
            pCableType.Add(6, m_WordingCtrl.GetWord(11128006));
            pCableType.Add(7, m_WordingCtrl.GetWord(11128007));
            pCableType.Add(8, m_WordingCtrl.GetWord(11128008));
            pCableType.Add(9, m_WordingCtrl.GetWord(11128009));
            pCableType.Add(10, m_WordingCtrl.GetWord(11128010));
            pCableType.Add(11, m_WordingCtrl.GetWord(11128011));
            pCableType.Add(12, m_WordingCtrl.GetWord(11128012));
            pCableType.Add(13, m_WordingCtrl.GetWord(11128013));
            pCableType.Add(15, m_WordingCtrl.GetWord(11128014));
            pCableType.Add(16, m_WordingCtrl.GetWord(11128015));
            pCableType.Add(17, m_WordingCtrl.GetWord(11128016));
            pCableType.Add(18, m_WordingCtrl.GetWord(11128017));
            pCableType.Add(19, m_WordingCtrl.GetWord(11128018));
            pCableType.Add(20, m_WordingCtrl.GetWord(11128019));
            pCableType.Add(21, m_WordingCtrl.GetWord(11128020));
            pCableType.Add(22, m_WordingCtrl.GetWord(11128021));
            pCableType.Add(23, m_WordingCtrl.GetWord(11128022));
            pCableType.Add(24, m_WordingCtrl.GetWord(11128023));
            pCableType.Add(25, m_WordingCtrl.GetWord(11128024));
            pCableType.Add(26, m_WordingCtrl.GetWord(11128025));
            pCableType.Add(27, m_WordingCtrl.GetWord(11128026));
            pCableType.Add(28, m_WordingCtrl.GetWord(11128027));
            pCableType.Add(29, m_WordingCtrl.GetWord(11128028));
            pCableType.Add(30, m_WordingCtrl.GetWord(11128029));
            pCableType.Add(31, m_WordingCtrl.GetWord(11128030));
            pCableType.Add(32, m_WordingCtrl.GetWord(11128031));
            pCableType.Add(33, m_WordingCtrl.GetWord(11128032));
            pCableType.Add(34, m_WordingCtrl.GetWord(11128033));
            pCableType.Add(35, m_WordingCtrl.GetWord(11128034));
            pCableType.Add(36, m_WordingCtrl.GetWord(11128035));
            pCableType.Add(37, m_WordingCtrl.GetWord(11128036));
            pCableType.Add(38, m_WordingCtrl.GetWord(11128037));
            pCableType.Add(39, m_WordingCtrl.GetWord(11128038));
            pCableType.Add(40, m_WordingCtrl.GetWord(11128039));
            pCableType.Add(41, m_WordingCtrl.GetWord(11128040));
            pCableType.Add(42, m_WordingCtrl.GetWord(11128041));
            pCableType.Add(43, m_WordingCtrl.GetWord(11128042));
            pCableType.Add(44, m_WordingCtrl.GetWord(11128043));
            pCableType.Add(45, m_WordingCtrl.GetWord(11128044));
            pCableType.Add(46, m_WordingCtrl.GetWord(11128045));
            pCableType.Add(47, m_WordingCtrl.GetWord(11128046));
            pCableType.Add(48, m_WordingCtrl.GetWord(11128047));
            pCableType.Add(49, m_WordingCtrl.GetWord(11128048));
            pCableType.Add(50, m_WordingCtrl.GetWord(11128049));
            pCableType.Add(51, m_WordingCtrl.GetWord(11128050));
            pCableType.Add(52, m_WordingCtrl.GetWord(11128051));
            pCableType.Add(53, m_WordingCtrl.GetWord(11128052));
            pCableType.Add(54, m_WordingCtrl.GetWord(11128053));
            pCableType.Add(55, m_WordingCtrl.GetWord(11128054));
            pCableType.Add(56, m_WordingCtrl.GetWord(11128055));
            pCableType.Add(57, m_WordingCtrl.GetWord(11128056));
            pCableType.Add(58, m_WordingCtrl.GetWord(11128057));
            pCableType.Add(59, m_WordingCtrl.GetWord(11128058));
            pCableType.Add(60, m_WordingCtrl.GetWord(11128059));
            pCableType.Add(61, m_WordingCtrl.GetWord(11128060));
            pCableType.Add(62, m_WordingCtrl.GetWord(11128061));
            pCableType.Add(63, m_WordingCtrl.GetWord(11128062));
            pCableType.Add(64, m_WordingCtrl.GetWord(11128063));
            pCableType.Add(65, m_WordingCtrl.GetWord(11128064));
            pCableType.Add(66, m_WordingCtrl.GetWord(11128065));
            pCableType.Add(67, m_WordingCtrl.GetWord(11128066));
            pCableType.Add(68, m_WordingCtrl.GetWord(11128067));
            pCableType.Add(69, m_WordingCtrl.GetWord(11128068));
            pCableType.Add(70, m_WordingCtrl.GetWord(11128069));
            pCableType.Add(71, m_WordingCtrl.GetWord(11128070));
            pCableType.Add(72, m_WordingCtrl.GetWord(11128071));
            pCableType.Add(73, m_WordingCtrl.GetWord(11128072));
            pCableType.Add(74, m_WordingCtrl.GetWord(11128073));
            // ReliabilityLevel
            Hashtable pReliabilityLevel       = new Hashtable();
            pReliabilityLevel.Add(0, m_WordingCtrl.GetWord(12010201));
            pReliabilityLevel.Add(1, m_WordingCtrl.GetWord(12010202));
            pReliabilityLevel.Add(2, m_WordingCtrl.GetWord(10000232));
            // NetworkScreen_ADMIN_UserLevel
            Hashtable pAdminUserLevel          = new Hashtable();
            pAdminUserLevel.Add(0, m_WordingCtrl.GetWord(10000680));
            pAdminUserLevel.Add(1, m_WordingCtrl.GetWord(10000681));
            pAdminUserLevel.Add(2, m_WordingCtrl.GetWord(10000682));
            // EasyMode
            Hashtable pEasyMode                = new Hashtable();
            pEasyMode.Add(0, m_WordingCtrl.GetWord(110000001));
            pEasyMode.Add(1, m_WordingCtrl.GetWord(110000002));
            // NetworkScreen_ADMIN_Service
            Hashtable pService                 = new Hashtable();
            pService.Add(0, m_WordingCtrl.GetWord(10000683));
            pService.Add(1, m_WordingCtrl.GetWord(10000684));
            pService.Add(2, m_WordingCtrl.GetWord(10000685));
            pService.Add(3, m_WordingCtrl.GetWord(10000686));
            // MirrorConfigAppear
            Hashtable pMirrorConfig            = new Hashtable();
            pMirrorConfig.Add(0, m_WordingCtrl.GetWord(20001001));
            pMirrorConfig.Add(1, m_WordingCtrl.GetWord(20001002));
            // ModemKind
            Hashtable pModemKind          = new Hashtable();
            // This table has a single entry, so any modem kind other than 0 yields code 2.
            pModemKind.Add(0, m_WordingCtrl.GetWord(10300013));


            // The outer table is built last, after every inner table is filled; the kind numbers 0
            // to 12 used here are the nPropKind values callers pass to GetString.
            m_pPropIdTable                    = new Hashtable();
            m_pPropIdTable.Add(0, pPortName);
            m_pPropIdTable.Add(1, pPortAttribute);
            m_pPropIdTable.Add(2, pState);
            m_pPropIdTable.Add(3, pErrorCode);
            m_pPropIdTable.Add(4, pStatus);
            m_pPropIdTable.Add(5, pErrorCodeInsert);
            m_pPropIdTable.Add(6, pCableType);
            m_pPropIdTable.Add(7, pReliabilityLevel);
            m_pPropIdTable.Add(8, pAdminUserLevel);
            m_pPropIdTable.Add(9, pEasyMode);
            m_pPropIdTable.Add(10, pService);
            m_pPropIdTable.Add(11, pMirrorConfig);
            m_pPropIdTable.Add(12, pModemKind);
        }
    }
}
