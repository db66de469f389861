/*
 * Builds, on every call, a two-level set of Hashtables that turns a stored numeric setting value
 * into the text shown for it. Each inner table maps a value to a word fetched from m_wordCtrl by
 * numeric id, or to a number formatted in code. The outer table, m_tblStrings, maps a property id
 * to one of those inner tables, so a caller looks up the property id first and then the value.
 * m_wordCtrl must be usable before the call. Only m_tblStrOnOff, tblStrRecRate and m_tblStrings
 * stay on the object; every other table is reachable only through m_tblStrings.
 */
using System.Collections;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    public partial class RecProperties
    {
        /// <summary>
        /// ハッシュテーブルを作成します。
        /// </summary>
        protected virtual void CreateGetStringTable()
        {
            // m_tblStrOnOff is built first because the outer table stores this same instance under
            // many property ids further down. If it were created after those Adds, every one of
            // those ids would hold null. Each call replaces it with a new instance, so a reference
            // taken from an earlier call keeps the old table. Its keys are 1 and 0 only, so a
            // lookup with 2 or -1 gets null from the Hashtable indexer.
            this.m_tblStrOnOff     = new Hashtable();
            this.m_tblStrOnOff.Add( (int)1, m_wordCtrl.GetWord(2000001));
            this.m_tblStrOnOff.Add( (int)0, m_wordCtrl.GetWord(2000002));

            // Keys run from 0 to 39 with no gaps, and each word id is the key plus 2000003: a
            // stored 5 reads word 2000008 and 39 reads 2000042. Hashtable.Add throws
            // ArgumentException on a repeated key, so a copied line whose key is left unchanged
            // fails at run time rather than overwriting. Eight property ids below share this one
            // instance.
            Hashtable tblBitRate;
            tblBitRate = new Hashtable();
            tblBitRate.Add( (int)0, m_wordCtrl.GetWord(2000003));
            tblBitRate.Add( (int)1, m_wordCtrl.GetWord(2000004));
            tblBitRate.Add( (int)2, m_wordCtrl.GetWord(2000005));
            tblBitRate.Add( (int)3, m_wordCtrl.GetWord(2000006));
            tblBitRate.Add( (int)4, m_wordCtrl.GetWord(2000007));
            tblBitRate.Add( (int)5, m_wordCtrl.GetWord(2000008));
            tblBitRate.Add( (int)6, m_wordCtrl.GetWord(2000009));
            tblBitRate.Add( (int)7, m_wordCtrl.GetWord(2000010));
            tblBitRate.Add( (int)8, m_wordCtrl.GetWord(2000011));
            tblBitRate.Add( (int)9, m_wordCtrl.GetWord(2000012));
            tblBitRate.Add( (int)10, m_wordCtrl.GetWord(2000013));
            tblBitRate.Add( (int)11, m_wordCtrl.GetWord(2000014));
            tblBitRate.Add( (int)12, m_wordCtrl.GetWord(2000015));
            tblBitRate.Add( (int)13, m_wordCtrl.GetWord(2000016));
            tblBitRate.Add( (int)14, m_wordCtrl.GetWord(2000017));
            tblBitRate.Add( (int)15, m_wordCtrl.GetWord(2000018));
            tblBitRate.Add( (int)16, m_wordCtrl.GetWord(2000019));
            tblBitRate.Add( (int)17, m_wordCtrl.GetWord(2000020));
            tblBitRate.Add( (int)18, m_wordCtrl.GetWord(2000021));
            tblBitRate.Add( (int)19, m_wordCtrl.GetWord(2000022));
            tblBitRate.Add( (int)20, m_wordCtrl.GetWord(2000023));
            tblBitRate.Add( (int)21, m_wordCtrl.GetWord(2000024));
            tblBitRate.Add( (int)22, m_wordCtrl.GetWord(2000025));
            tblBitRate.Add( (int)23, m_wordCtrl.GetWord(2000026));
            tblBitRate.Add( (int)24, m_wordCtrl.GetWord(2000027));
            tblBitRate.Add( (int)25, m_wordCtrl.GetWord(2000028));
            tblBitRate.Add( (int)26, m_wordCtrl.GetWord(2000029));
            tblBitRate.Add( (int)27, m_wordCtrl.GetWord(2000030));
            tblBitRate.Add( (int)28, m_wordCtrl.GetWord(2000031));
            tblBitRate.Add( (int)29, m_wordCtrl.GetWord(2000032));
            tblBitRate.Add( (int)30, m_wordCtrl.GetWord(2000033));
            tblBitRate.Add( (int)31, m_wordCtrl.GetWord(2000034));
            tblBitRate.Add( (int)32, m_wordCtrl.GetWord(2000035));
            tblBitRate.Add( (int)33, m_wordCtrl.GetWord(2000036));
            tblBitRate.Add( (int)34, m_wordCtrl.GetWord(2000037));
            tblBitRate.Add( (int)35, m_wordCtrl.GetWord(2000038));
            tblBitRate.Add( (int)36, m_wordCtrl.GetWord(2000039));
            tblBitRate.Add( (int)37, m_wordCtrl.GetWord(2000040));
            tblBitRate.Add( (int)38, m_wordCtrl.GetWord(2000041));
            tblBitRate.Add( (int)39, m_wordCtrl.GetWord(2000042));

            // This table is assigned with no local declaration, so it is a member that stays on
            // the object after the method returns, unlike its neighbours. Its 21 keys are sparse
            // values rather than indexes, so a value such as 4 or 2000 finds no entry. Insertion
            // order has no effect on a Hashtable lookup, which is why 40001, 3000 and 6000 can
            // follow 65535. The plain int literals box to the same type as the (int) casts used
            // elsewhere, so lookups must also use boxed Int32 values; a long or short key would
            // not match.
            tblStrRecRate = new Hashtable();
            tblStrRecRate.Add( 0                                   ,	m_wordCtrl.GetWord(2000074));
            tblStrRecRate.Add( 1                                   ,	m_wordCtrl.GetWord(2000075));
            tblStrRecRate.Add( 2                                   ,	m_wordCtrl.GetWord(2000076));
            tblStrRecRate.Add( 3                                   ,	m_wordCtrl.GetWord(2000077));
            tblStrRecRate.Add( 5                                   ,	m_wordCtrl.GetWord(2000078));
            tblStrRecRate.Add( 10                                  ,	m_wordCtrl.GetWord(2000079));
            tblStrRecRate.Add( 20                                  ,	m_wordCtrl.GetWord(2000080));
            tblStrRecRate.Add( 30                                  ,	m_wordCtrl.GetWord(2000081));
            tblStrRecRate.Add( 50                                  ,	m_wordCtrl.GetWord(2000082));
            tblStrRecRate.Add( 100                                 ,	m_wordCtrl.GetWord(2000083));
            tblStrRecRate.Add( 200                                 ,	m_wordCtrl.GetWord(2000084));
            tblStrRecRate.Add( 300                                 ,	m_wordCtrl.GetWord(2000085));
            tblStrRecRate.Add( 500                                 ,	m_wordCtrl.GetWord(2000086));
            tblStrRecRate.Add( 1000                                ,	m_wordCtrl.GetWord(2000087));
            tblStrRecRate.Add( 1500                                ,	m_wordCtrl.GetWord(2000088));
            tblStrRecRate.Add( 30000                               ,	m_wordCtrl.GetWord(2000089));
            tblStrRecRate.Add( 40000                               ,	m_wordCtrl.GetWord(2000090));
            tblStrRecRate.Add( 65535                               ,	m_wordCtrl.GetWord(2000091));
            // Key 40001 reuses word 2000001, the same word that m_tblStrOnOff shows for key 1, so
            // changing that word affects both tables.
            tblStrRecRate.Add( 40001                               ,	m_wordCtrl.GetWord(2000001));
            tblStrRecRate.Add( 3000                                ,	m_wordCtrl.GetWord(2271106));
            tblStrRecRate.Add( 6000                                ,	m_wordCtrl.GetWord(4200058));

            // Keys cover 0 to 12 with none missing, but the word ids do not follow key order. Key
            // 8 is added between 2 and 3 and reads 2000502, while 5, 6 and 7 read 2000507, 2000505
            // and 2000506. A new entry therefore needs its id looked up rather than computed from
            // the key. Key 0 uses word 10000002, which several later tables also attach to one
            // reserved key such as 0, -1 or 99.
            Hashtable tblTenPacketMode;
            tblTenPacketMode = new Hashtable();
            tblTenPacketMode.Add((int)0, m_wordCtrl.GetWord(10000002));
            tblTenPacketMode.Add((int)1, m_wordCtrl.GetWord(2000500));
            tblTenPacketMode.Add((int)2, m_wordCtrl.GetWord(2000501));
            tblTenPacketMode.Add((int)8, m_wordCtrl.GetWord(2000502));
            tblTenPacketMode.Add((int)3, m_wordCtrl.GetWord(2000503));
            tblTenPacketMode.Add((int)4, m_wordCtrl.GetWord(2000504));
            tblTenPacketMode.Add((int)5, m_wordCtrl.GetWord(2000507));
            tblTenPacketMode.Add((int)6, m_wordCtrl.GetWord(2000505));
            tblTenPacketMode.Add((int)7, m_wordCtrl.GetWord(2000506));
            tblTenPacketMode.Add((int)9, m_wordCtrl.GetWord(2000508));
            tblTenPacketMode.Add((int)10, m_wordCtrl.GetWord(2000509));
            tblTenPacketMode.Add((int)11, m_wordCtrl.GetWord(2000510));
            tblTenPacketMode.Add((int)12, m_wordCtrl.GetWord(2000511));

            // This is the largest inner table. Taken together, its 108 keys cover every value from
            // 0 to 107, although they are added in scattered order. Word ids are not a function of
            // the key: 17 reads 2001001, 64 reads 2001040 and 68 reads 2001036, so each pair has
            // to be kept exactly as written. Only property id 188 points at this table.
            Hashtable tblTenResoBoard;
            tblTenResoBoard = new Hashtable();
            tblTenResoBoard.Add((int)0, m_wordCtrl.GetWord(10000002));
            tblTenResoBoard.Add((int)1, m_wordCtrl.GetWord(2001000));
            tblTenResoBoard.Add((int)17, m_wordCtrl.GetWord(2001001));
            tblTenResoBoard.Add((int)2, m_wordCtrl.GetWord(2001002));
            tblTenResoBoard.Add((int)3, m_wordCtrl.GetWord(2001003));
            tblTenResoBoard.Add((int)18, m_wordCtrl.GetWord(2001004));
            tblTenResoBoard.Add((int)19, m_wordCtrl.GetWord(2001018));
            tblTenResoBoard.Add((int)4, m_wordCtrl.GetWord(2001005));
            tblTenResoBoard.Add((int)5, m_wordCtrl.GetWord(2001006));
            tblTenResoBoard.Add((int)6, m_wordCtrl.GetWord(2001007));
            tblTenResoBoard.Add((int)7, m_wordCtrl.GetWord(2001008));
            tblTenResoBoard.Add((int)20, m_wordCtrl.GetWord(2001019));
            tblTenResoBoard.Add((int)8, m_wordCtrl.GetWord(2001009));
            tblTenResoBoard.Add((int)9, m_wordCtrl.GetWord(2001010));
            tblTenResoBoard.Add((int)10, m_wordCtrl.GetWord(2001011));
            tblTenResoBoard.Add((int)11, m_wordCtrl.GetWord(2001012));
            tblTenResoBoard.Add((int)12, m_wordCtrl.GetWord(2001013));
            tblTenResoBoard.Add((int)13, m_wordCtrl.GetWord(2001014));
            tblTenResoBoard.Add((int)14, m_wordCtrl.GetWord(2001015));
            tblTenResoBoard.Add((int)15, m_wordCtrl.GetWord(2001016));
            tblTenResoBoard.Add((int)16, m_wordCtrl.GetWord(2001017));
            tblTenResoBoard.Add((int)56, m_wordCtrl.GetWord(2001020));
            tblTenResoBoard.Add((int)57, m_wordCtrl.GetWord(2001021));
            tblTenResoBoard.Add((int)58, m_wordCtrl.GetWord(2001022));
            tblTenResoBoard.Add((int)59, m_wordCtrl.GetWord(2001023));
            tblTenResoBoard.Add((int)47, m_wordCtrl.GetWord(2001028));
            tblTenResoBoard.Add((int)48, m_wordCtrl.GetWord(2001029));
            tblTenResoBoard.Add((int)49, m_wordCtrl.GetWord(2001030));
            tblTenResoBoard.Add((int)50, m_wordCtrl.GetWord(2001031));
            tblTenResoBoard.Add((int)60, m_wordCtrl.GetWord(2001032));
            tblTenResoBoard.Add((int)61, m_wordCtrl.GetWord(2001033));
            tblTenResoBoard.Add((int)62, m_wordCtrl.GetWord(2001034));
            tblTenResoBoard.Add((int)51, m_wordCtrl.GetWord(2001024));
            tblTenResoBoard.Add((int)52, m_wordCtrl.GetWord(2001025));
            tblTenResoBoard.Add((int)53, m_wordCtrl.GetWord(2001026));
            tblTenResoBoard.Add((int)54, m_wordCtrl.GetWord(2001027));
            tblTenResoBoard.Add((int)63, m_wordCtrl.GetWord(2001035));
            tblTenResoBoard.Add((int)64, m_wordCtrl.GetWord(2001040));
            tblTenResoBoard.Add((int)65, m_wordCtrl.GetWord(2001039));
            tblTenResoBoard.Add((int)66, m_wordCtrl.GetWord(2001038));
            tblTenResoBoard.Add((int)67, m_wordCtrl.GetWord(2001037));
            tblTenResoBoard.Add((int)68, m_wordCtrl.GetWord(2001036));
            tblTenResoBoard.Add((int)69, m_wordCtrl.GetWord(2001041));
            tblTenResoBoard.Add((int)70, m_wordCtrl.GetWord(2001042));
            tblTenResoBoard.Add((int)71, m_wordCtrl.GetWord(2001043));
            tblTenResoBoard.Add((int)72, m_wordCtrl.GetWord(2001044));
            tblTenResoBoard.Add((int)73, m_wordCtrl.GetWord(2001045));
            tblTenResoBoard.Add((int)74, m_wordCtrl.GetWord(2001046));
            tblTenResoBoard.Add((int)75, m_wordCtrl.GetWord(2001048));
            tblTenResoBoard.Add((int)76, m_wordCtrl.GetWord(2001049));
            tblTenResoBoard.Add((int)77, m_wordCtrl.GetWord(2001051));
            tblTenResoBoard.Add((int)78, m_wordCtrl.GetWord(2001053));
            tblTenResoBoard.Add((int)79, m_wordCtrl.GetWord(2001050));
            tblTenResoBoard.Add((int)80, m_wordCtrl.GetWord(2001052));
            tblTenResoBoard.Add((int)81, m_wordCtrl.GetWord(2001054));
            tblTenResoBoard.Add((int)82, m_wordCtrl.GetWord(2001055));
            tblTenResoBoard.Add((int)83, m_wordCtrl.GetWord(2001056));
            tblTenResoBoard.Add((int)84, m_wordCtrl.GetWord(2001057));
            tblTenResoBoard.Add((int)85, m_wordCtrl.GetWord(2001058));
            tblTenResoBoard.Add((int)87, m_wordCtrl.GetWord(2001060));
            tblTenResoBoard.Add((int)89, m_wordCtrl.GetWord(2001062));
            tblTenResoBoard.Add((int)86, m_wordCtrl.GetWord(2001059));
            tblTenResoBoard.Add((int)88, m_wordCtrl.GetWord(2001061));
            tblTenResoBoard.Add((int)90, m_wordCtrl.GetWord(2001063));
            tblTenResoBoard.Add((int)91, m_wordCtrl.GetWord(2001064));
            tblTenResoBoard.Add((int)92, m_wordCtrl.GetWord(2001065));
            tblTenResoBoard.Add((int)93, m_wordCtrl.GetWord(2001066));
            tblTenResoBoard.Add((int)94, m_wordCtrl.GetWord(2001067));
            tblTenResoBoard.Add((int)95, m_wordCtrl.GetWord(2001068));
            tblTenResoBoard.Add((int)96, m_wordCtrl.GetWord(2001069));
            tblTenResoBoard.Add((int)97, m_wordCtrl.GetWord(2001070));
            tblTenResoBoard.Add((int)98, m_wordCtrl.GetWord(2001071));
            tblTenResoBoard.Add((int)99, m_wordCtrl.GetWord(2001072));
            tblTenResoBoard.Add((int)100, m_wordCtrl.GetWord(2001073));
            tblTenResoBoard.Add((int)101, m_wordCtrl.GetWord(2001074));
            // Keys 102 to 107 take their words from a separate range, 4200006 to 4200011, in step
            // with the key: 102 reads 4200006 and 107 reads 4200011.
            tblTenResoBoard.Add((int)102, m_wordCtrl.GetWord(4200006));
            tblTenResoBoard.Add((int)103, m_wordCtrl.GetWord(4200007));
            tblTenResoBoard.Add((int)104, m_wordCtrl.GetWord(4200008));
            tblTenResoBoard.Add((int)105, m_wordCtrl.GetWord(4200009));
            tblTenResoBoard.Add((int)106, m_wordCtrl.GetWord(4200010));
            tblTenResoBoard.Add((int)107, m_wordCtrl.GetWord(4200011));
            // Keys 21 to 25 read 2001500 to 2001504, and 26 to 29 read 2002000 to 2002003. Key 55
            // is slipped in after 29 with 2002004, so the id blocks follow groups of keys rather
            // than their numeric order.
            tblTenResoBoard.Add((int)21, m_wordCtrl.GetWord(2001500));
            tblTenResoBoard.Add((int)22, m_wordCtrl.GetWord(2001501));
            tblTenResoBoard.Add((int)23, m_wordCtrl.GetWord(2001502));
            tblTenResoBoard.Add((int)24, m_wordCtrl.GetWord(2001503));
            tblTenResoBoard.Add((int)25, m_wordCtrl.GetWord(2001504));
            tblTenResoBoard.Add((int)26, m_wordCtrl.GetWord(2002000));
            tblTenResoBoard.Add((int)27, m_wordCtrl.GetWord(2002001));
            tblTenResoBoard.Add((int)28, m_wordCtrl.GetWord(2002002));
            tblTenResoBoard.Add((int)29, m_wordCtrl.GetWord(2002003));
            tblTenResoBoard.Add((int)55, m_wordCtrl.GetWord(2002004));
            // Keys 30 to 46 map one to one onto 2002300 to 2002316. For example, 38 gives 2002300
            // + (38 − 30) = 2002308.
            tblTenResoBoard.Add((int)30, m_wordCtrl.GetWord(2002300));
            tblTenResoBoard.Add((int)31, m_wordCtrl.GetWord(2002301));
            tblTenResoBoard.Add((int)32, m_wordCtrl.GetWord(2002302));
            tblTenResoBoard.Add((int)33, m_wordCtrl.GetWord(2002303));
            tblTenResoBoard.Add((int)34, m_wordCtrl.GetWord(2002304));
            tblTenResoBoard.Add((int)35, m_wordCtrl.GetWord(2002305));
            tblTenResoBoard.Add((int)36, m_wordCtrl.GetWord(2002306));
            tblTenResoBoard.Add((int)37, m_wordCtrl.GetWord(2002307));
            tblTenResoBoard.Add((int)38, m_wordCtrl.GetWord(2002308));
            tblTenResoBoard.Add((int)39, m_wordCtrl.GetWord(2002309));
            tblTenResoBoard.Add((int)40, m_wordCtrl.GetWord(2002310));
            tblTenResoBoard.Add((int)41, m_wordCtrl.GetWord(2002311));
            tblTenResoBoard.Add((int)42, m_wordCtrl.GetWord(2002312));
            tblTenResoBoard.Add((int)43, m_wordCtrl.GetWord(2002313));
            tblTenResoBoard.Add((int)44, m_wordCtrl.GetWord(2002314));
            tblTenResoBoard.Add((int)45, m_wordCtrl.GetWord(2002315));
            tblTenResoBoard.Add((int)46, m_wordCtrl.GetWord(2002316));

            // ix is shared by the three number-generating loops in this method. Each for statement
            // resets it, so the 60 left after the first loop never leaks into the next.
            int		ix;
            Hashtable tblMinutes;
            tblMinutes = new Hashtable();
            // Key -1 comes first, then keys 0 to 59 whose text is the number with no padding, so 5
            // gives "5". Key 99 is added much later, after the other tables, for 62 entries in
            // all. If this loop ran up to 99 or beyond, that later Add would throw
            // ArgumentException. Keys -1 and 99 both read word 10000002. Thirteen property ids
            // share this one instance.
            tblMinutes.Add((int)(-1), m_wordCtrl.GetWord(10000002));
            for( ix = 0; ix <= 59; ix++ ) { tblMinutes.Add( ix, ix.ToString());}

            // Keys 1 to 8 read 2100001 to 2100008, the key plus 2100000. Key 9 jumps to 2100248,
            // and key 0 uses word 10000002.
            Hashtable tblScreenView;
            tblScreenView = new Hashtable();
            tblScreenView.Add((int)0, m_wordCtrl.GetWord(10000002));
            tblScreenView.Add((int)1, m_wordCtrl.GetWord(2100001));
            tblScreenView.Add((int)2, m_wordCtrl.GetWord(2100002));
            tblScreenView.Add((int)3, m_wordCtrl.GetWord(2100003));
            tblScreenView.Add((int)4, m_wordCtrl.GetWord(2100004));
            tblScreenView.Add((int)5, m_wordCtrl.GetWord(2100005));
            tblScreenView.Add((int)6, m_wordCtrl.GetWord(2100006));
            tblScreenView.Add((int)7, m_wordCtrl.GetWord(2100007));
            tblScreenView.Add((int)8, m_wordCtrl.GetWord(2100008));
            tblScreenView.Add((int)9, m_wordCtrl.GetWord(2100248));

            // Keys 0 to 4 read 2100009 to 2100013, the key plus 2100009.
            Hashtable tblQuality;
            tblQuality = new Hashtable();
            tblQuality.Add((int)0, m_wordCtrl.GetWord(2100009));
            tblQuality.Add((int)1, m_wordCtrl.GetWord(2100010));
            tblQuality.Add((int)2, m_wordCtrl.GetWord(2100011));
            tblQuality.Add((int)3, m_wordCtrl.GetWord(2100012));
            tblQuality.Add((int)4, m_wordCtrl.GetWord(2100013));

            // This table holds a single key, 0, so for property id 337 any stored value other than
            // 0 finds no text.
            Hashtable tblOutputDelay;
            tblOutputDelay = new Hashtable();
            tblOutputDelay.Add((int)0, m_wordCtrl.GetWord(2100014));

            // Keys 0 to 15 read words 2100015 to 2100030, the key plus 2100015. Property ids 350
            // and 362 share it.
            Hashtable tblShutter;
            tblShutter = new Hashtable();
            tblShutter.Add((int)0, m_wordCtrl.GetWord(2100015));
            tblShutter.Add((int)1, m_wordCtrl.GetWord(2100016));
            tblShutter.Add((int)2, m_wordCtrl.GetWord(2100017));
            tblShutter.Add((int)3, m_wordCtrl.GetWord(2100018));
            tblShutter.Add((int)4, m_wordCtrl.GetWord(2100019));
            tblShutter.Add((int)5, m_wordCtrl.GetWord(2100020));
            tblShutter.Add((int)6, m_wordCtrl.GetWord(2100021));
            tblShutter.Add((int)7, m_wordCtrl.GetWord(2100022));
            tblShutter.Add((int)8, m_wordCtrl.GetWord(2100023));
            tblShutter.Add((int)9, m_wordCtrl.GetWord(2100024));
            tblShutter.Add((int)10, m_wordCtrl.GetWord(2100025));
            tblShutter.Add((int)11, m_wordCtrl.GetWord(2100026));
            tblShutter.Add((int)12, m_wordCtrl.GetWord(2100027));
            tblShutter.Add((int)13, m_wordCtrl.GetWord(2100028));
            tblShutter.Add((int)14, m_wordCtrl.GetWord(2100029));
            tblShutter.Add((int)15, m_wordCtrl.GetWord(2100030));

            // Keys 0 to 7 read 2100031 to 2100038. Property ids 112 and 125 share this instance.
            Hashtable tblFrameRate;
            tblFrameRate = new Hashtable();
            tblFrameRate.Add((int)0, m_wordCtrl.GetWord(2100031));
            tblFrameRate.Add((int)1, m_wordCtrl.GetWord(2100032));
            tblFrameRate.Add((int)2, m_wordCtrl.GetWord(2100033));
            tblFrameRate.Add((int)3, m_wordCtrl.GetWord(2100034));
            tblFrameRate.Add((int)4, m_wordCtrl.GetWord(2100035));
            tblFrameRate.Add((int)5, m_wordCtrl.GetWord(2100036));
            tblFrameRate.Add((int)6, m_wordCtrl.GetWord(2100037));
            tblFrameRate.Add((int)7, m_wordCtrl.GetWord(2100038));

            // Keys 0 to 7 read 2100500 to 2100507. From key 8 on, the ids skip 2100508 and
            // 2100510: 8 reads 2100509, and 9 to 11 read 2100511 to 2100513.
            Hashtable tblCameraMode;
            tblCameraMode = new Hashtable();
            tblCameraMode.Add((int)0, m_wordCtrl.GetWord(2100500));
            tblCameraMode.Add((int)1, m_wordCtrl.GetWord(2100501));
            tblCameraMode.Add((int)2, m_wordCtrl.GetWord(2100502));
            tblCameraMode.Add((int)3, m_wordCtrl.GetWord(2100503));
            tblCameraMode.Add((int)4, m_wordCtrl.GetWord(2100504));
            tblCameraMode.Add((int)5, m_wordCtrl.GetWord(2100505));
            tblCameraMode.Add((int)6, m_wordCtrl.GetWord(2100506));
            tblCameraMode.Add((int)7, m_wordCtrl.GetWord(2100507));
            tblCameraMode.Add((int)8, m_wordCtrl.GetWord(2100509));
            tblCameraMode.Add((int)9, m_wordCtrl.GetWord(2100511));
            tblCameraMode.Add((int)10, m_wordCtrl.GetWord(2100512));
            tblCameraMode.Add((int)11, m_wordCtrl.GetWord(2100513));

            // Keys 1 to 9 read 2100051 to 2100059, plus key 99. There is no key 0, so a stored 0
            // finds no text. Property ids 104 and 148 use this table.
            Hashtable tblScreenCount;
            tblScreenCount = new Hashtable();
            tblScreenCount.Add((int)1, m_wordCtrl.GetWord(2100051));
            tblScreenCount.Add((int)2, m_wordCtrl.GetWord(2100052));
            tblScreenCount.Add((int)3, m_wordCtrl.GetWord(2100053));
            tblScreenCount.Add((int)4, m_wordCtrl.GetWord(2100054));
            tblScreenCount.Add((int)5, m_wordCtrl.GetWord(2100055));
            tblScreenCount.Add((int)6, m_wordCtrl.GetWord(2100056));
            tblScreenCount.Add((int)7, m_wordCtrl.GetWord(2100057));
            tblScreenCount.Add((int)8, m_wordCtrl.GetWord(2100058));
            tblScreenCount.Add((int)9, m_wordCtrl.GetWord(2100059));
            tblScreenCount.Add((int)99, m_wordCtrl.GetWord(10000002));

            // Key 0 reads 2100060 and key 1 reads 2100061. Any other value, for property id 201,
            // finds no entry.
            Hashtable tblPanTilt;
            tblPanTilt = new Hashtable();
            tblPanTilt.Add((int)0, m_wordCtrl.GetWord(2100060));
            tblPanTilt.Add((int)1, m_wordCtrl.GetWord(2100061));

            // Keys 0 to 2 read 2100103 to 2100105, in step with the key. Only property id 272 uses
            // this table.
            Hashtable tblAMatrix;
            tblAMatrix = new Hashtable();
            tblAMatrix.Add((int)0, m_wordCtrl.GetWord(2100103));
            tblAMatrix.Add((int)1, m_wordCtrl.GetWord(2100104));
            tblAMatrix.Add((int)2, m_wordCtrl.GetWord(2100105));

            // Keys 0 to 4 read words 2100106 to 2100110. The same five ids appear again near the
            // end of the method in a table keyed 10, 30, 60, 360 and 1440, so a change to one of
            // these words shows up in both.
            Hashtable tblAutoIris;
            tblAutoIris = new Hashtable();
            tblAutoIris.Add((int)0, m_wordCtrl.GetWord(2100106));
            tblAutoIris.Add((int)1, m_wordCtrl.GetWord(2100107));
            tblAutoIris.Add((int)2, m_wordCtrl.GetWord(2100108));
            tblAutoIris.Add((int)3, m_wordCtrl.GetWord(2100109));
            tblAutoIris.Add((int)4, m_wordCtrl.GetWord(2100110));

            // Keys 0 to 4 read 2100111 to 2100115. Property id 213 is its only user.
            Hashtable tblSharp;
            tblSharp = new Hashtable();
            tblSharp.Add((int)0, m_wordCtrl.GetWord(2100111));
            tblSharp.Add((int)1, m_wordCtrl.GetWord(2100112));
            tblSharp.Add((int)2, m_wordCtrl.GetWord(2100113));
            tblSharp.Add((int)3, m_wordCtrl.GetWord(2100114));
            tblSharp.Add((int)4, m_wordCtrl.GetWord(2100115));

            // This table and the two after it each map 0 and 1 to their own pair of consecutive
            // word ids. They are kept as separate instances even though they have the same shape,
            // so property ids 219, 221 and 223 each show their own text.
            Hashtable tblFlipLR;
            tblFlipLR = new Hashtable();
            tblFlipLR.Add((int)0, m_wordCtrl.GetWord(2100116));
            tblFlipLR.Add((int)1, m_wordCtrl.GetWord(2100117));

            Hashtable tblFlipUD;
            tblFlipUD = new Hashtable();
            tblFlipUD.Add((int)0, m_wordCtrl.GetWord(2100118));
            tblFlipUD.Add((int)1, m_wordCtrl.GetWord(2100119));

            Hashtable tblReverse;
            tblReverse = new Hashtable();
            tblReverse.Add((int)0, m_wordCtrl.GetWord(2100120));
            tblReverse.Add((int)1, m_wordCtrl.GetWord(2100121));

            // Keys 0 to 7 read 2100122 to 2100129, the key plus 2100122. Property id 16 uses this
            // table.
            Hashtable tblVideoMode;
            tblVideoMode = new Hashtable();
            tblVideoMode.Add((int)0, m_wordCtrl.GetWord(2100122));
            tblVideoMode.Add((int)1, m_wordCtrl.GetWord(2100123));
            tblVideoMode.Add((int)2, m_wordCtrl.GetWord(2100124));
            tblVideoMode.Add((int)3, m_wordCtrl.GetWord(2100125));
            tblVideoMode.Add((int)4, m_wordCtrl.GetWord(2100126));
            tblVideoMode.Add((int)5, m_wordCtrl.GetWord(2100127));
            tblVideoMode.Add((int)6, m_wordCtrl.GetWord(2100128));
            tblVideoMode.Add((int)7, m_wordCtrl.GetWord(2100129));

            // Keys 0 to 4 read 2100300 to 2100304. Property id 20 uses this table.
            Hashtable tblCtrlPriority;
            tblCtrlPriority = new Hashtable();
            tblCtrlPriority.Add((int)0, m_wordCtrl.GetWord(2100300));
            tblCtrlPriority.Add((int)1, m_wordCtrl.GetWord(2100301));
            tblCtrlPriority.Add((int)2, m_wordCtrl.GetWord(2100302));
            tblCtrlPriority.Add((int)3, m_wordCtrl.GetWord(2100303));
            tblCtrlPriority.Add((int)4, m_wordCtrl.GetWord(2100304));

            // Only keys 12 and 24 exist. A stored 0, or any value between or beyond them, finds no
            // text for property id 21.
            Hashtable tblLowLux;
            tblLowLux = new Hashtable();
            tblLowLux.Add((int)12, m_wordCtrl.GetWord(2100133));
            tblLowLux.Add((int)24, m_wordCtrl.GetWord(2100134));

            // Keys 0 to 32 give 33 entries, each reading the key plus 2100135, so 32 reads
            // 2100167. Property ids 22 and 196 share it.
            Hashtable tblMicLevel;
            tblMicLevel = new Hashtable();
            tblMicLevel.Add((int)0, m_wordCtrl.GetWord(2100135));
            tblMicLevel.Add((int)1, m_wordCtrl.GetWord(2100136));
            tblMicLevel.Add((int)2, m_wordCtrl.GetWord(2100137));
            tblMicLevel.Add((int)3, m_wordCtrl.GetWord(2100138));
            tblMicLevel.Add((int)4, m_wordCtrl.GetWord(2100139));
            tblMicLevel.Add((int)5, m_wordCtrl.GetWord(2100140));
            tblMicLevel.Add((int)6, m_wordCtrl.GetWord(2100141));
            tblMicLevel.Add((int)7, m_wordCtrl.GetWord(2100142));
            tblMicLevel.Add((int)8, m_wordCtrl.GetWord(2100143));
            tblMicLevel.Add((int)9, m_wordCtrl.GetWord(2100144));
            tblMicLevel.Add((int)10, m_wordCtrl.GetWord(2100145));
            tblMicLevel.Add((int)11, m_wordCtrl.GetWord(2100146));
            tblMicLevel.Add((int)12, m_wordCtrl.GetWord(2100147));
            tblMicLevel.Add((int)13, m_wordCtrl.GetWord(2100148));
            tblMicLevel.Add((int)14, m_wordCtrl.GetWord(2100149));
            tblMicLevel.Add((int)15, m_wordCtrl.GetWord(2100150));
            tblMicLevel.Add((int)16, m_wordCtrl.GetWord(2100151));
            tblMicLevel.Add((int)17, m_wordCtrl.GetWord(2100152));
            tblMicLevel.Add((int)18, m_wordCtrl.GetWord(2100153));
            tblMicLevel.Add((int)19, m_wordCtrl.GetWord(2100154));
            tblMicLevel.Add((int)20, m_wordCtrl.GetWord(2100155));
            tblMicLevel.Add((int)21, m_wordCtrl.GetWord(2100156));
            tblMicLevel.Add((int)22, m_wordCtrl.GetWord(2100157));
            tblMicLevel.Add((int)23, m_wordCtrl.GetWord(2100158));
            tblMicLevel.Add((int)24, m_wordCtrl.GetWord(2100159));
            tblMicLevel.Add((int)25, m_wordCtrl.GetWord(2100160));
            tblMicLevel.Add((int)26, m_wordCtrl.GetWord(2100161));
            tblMicLevel.Add((int)27, m_wordCtrl.GetWord(2100162));
            tblMicLevel.Add((int)28, m_wordCtrl.GetWord(2100163));
            tblMicLevel.Add((int)29, m_wordCtrl.GetWord(2100164));
            tblMicLevel.Add((int)30, m_wordCtrl.GetWord(2100165));
            tblMicLevel.Add((int)31, m_wordCtrl.GetWord(2100166));
            tblMicLevel.Add((int)32, m_wordCtrl.GetWord(2100167));

            Hashtable tblInputType;
            tblInputType = new Hashtable();
            tblInputType.Add((int)0, m_wordCtrl.GetWord(2100168));
            tblInputType.Add((int)1, m_wordCtrl.GetWord(2100169));
            tblInputType.Add((int)2, m_wordCtrl.GetWord(2100170));

            Hashtable tblInputLevel;
            tblInputLevel = new Hashtable();
            tblInputLevel.Add((int)0, m_wordCtrl.GetWord(2100171));
            tblInputLevel.Add((int)1, m_wordCtrl.GetWord(2100172));
            tblInputLevel.Add((int)2, m_wordCtrl.GetWord(2100173));

            // Keys 0 to 3 read 2100174 to 2100177. Property ids 336, 349 and 361 all point at this
            // one instance.
            Hashtable tblDirection;
            tblDirection = new Hashtable();
            tblDirection.Add((int)0, m_wordCtrl.GetWord(2100174));
            tblDirection.Add((int)1, m_wordCtrl.GetWord(2100175));
            tblDirection.Add((int)2, m_wordCtrl.GetWord(2100176));
            tblDirection.Add((int)3, m_wordCtrl.GetWord(2100177));

            Hashtable tblDistance;
            tblDistance = new Hashtable();
            tblDistance.Add((int)0, m_wordCtrl.GetWord(2100178));
            tblDistance.Add((int)1, m_wordCtrl.GetWord(2100179));
            tblDistance.Add((int)2, m_wordCtrl.GetWord(2100180));

            Hashtable tblSmbAccount;
            tblSmbAccount = new Hashtable();
            tblSmbAccount.Add((int)0, m_wordCtrl.GetWord(2100181));
            tblSmbAccount.Add((int)1, m_wordCtrl.GetWord(2100182));

            // Keys 0 to 2 read 2100600 to 2100602, in step with the key. Only property id 398 uses
            // this table.
            Hashtable tblAlcTime;
            tblAlcTime = new Hashtable();
            tblAlcTime.Add((int)0, m_wordCtrl.GetWord(2100600));
            tblAlcTime.Add((int)1, m_wordCtrl.GetWord(2100601));
            tblAlcTime.Add((int)2, m_wordCtrl.GetWord(2100602));

            Hashtable tblModeSelect;
            tblModeSelect = new Hashtable();
            tblModeSelect.Add((int)0, m_wordCtrl.GetWord(2100186));
            tblModeSelect.Add((int)1, m_wordCtrl.GetWord(2100187));

            // Keys 0 to 10 read 2100188 to 2100198, the key plus 2100188. Seven property ids from
            // 390 to 397 share it, while 393 in the middle uses the two-key mode table instead.
            Hashtable tblRecMode;
            tblRecMode = new Hashtable();
            tblRecMode.Add((int)0, m_wordCtrl.GetWord(2100188));
            tblRecMode.Add((int)1, m_wordCtrl.GetWord(2100189));
            tblRecMode.Add((int)2, m_wordCtrl.GetWord(2100190));
            tblRecMode.Add((int)3, m_wordCtrl.GetWord(2100191));
            tblRecMode.Add((int)4, m_wordCtrl.GetWord(2100192));
            tblRecMode.Add((int)5, m_wordCtrl.GetWord(2100193));
            tblRecMode.Add((int)6, m_wordCtrl.GetWord(2100194));
            tblRecMode.Add((int)7, m_wordCtrl.GetWord(2100195));
            tblRecMode.Add((int)8, m_wordCtrl.GetWord(2100196));
            tblRecMode.Add((int)9, m_wordCtrl.GetWord(2100197));
            tblRecMode.Add((int)10, m_wordCtrl.GetWord(2100198));

            // Keys 0 to 12 read 2100199 to 2100211 in step. Keys 13 to 18 then read 2100213 to
            // 2100218, and 19 takes the skipped 2100212, so the last seven entries do not follow a
            // fixed offset.
            Hashtable tblResume;
            tblResume = new Hashtable();
            tblResume.Add((int)0, m_wordCtrl.GetWord(2100199));
            tblResume.Add((int)1, m_wordCtrl.GetWord(2100200));
            tblResume.Add((int)2, m_wordCtrl.GetWord(2100201));
            tblResume.Add((int)3, m_wordCtrl.GetWord(2100202));
            tblResume.Add((int)4, m_wordCtrl.GetWord(2100203));
            tblResume.Add((int)5, m_wordCtrl.GetWord(2100204));
            tblResume.Add((int)6, m_wordCtrl.GetWord(2100205));
            tblResume.Add((int)7, m_wordCtrl.GetWord(2100206));
            tblResume.Add((int)8, m_wordCtrl.GetWord(2100207));
            tblResume.Add((int)9, m_wordCtrl.GetWord(2100208));
            tblResume.Add((int)10, m_wordCtrl.GetWord(2100209));
            tblResume.Add((int)11, m_wordCtrl.GetWord(2100210));
            tblResume.Add((int)12, m_wordCtrl.GetWord(2100211));
            tblResume.Add((int)13, m_wordCtrl.GetWord(2100213));
            tblResume.Add((int)14, m_wordCtrl.GetWord(2100214));
            tblResume.Add((int)15, m_wordCtrl.GetWord(2100215));
            tblResume.Add((int)16, m_wordCtrl.GetWord(2100216));
            tblResume.Add((int)17, m_wordCtrl.GetWord(2100217));
            tblResume.Add((int)18, m_wordCtrl.GetWord(2100218));
            tblResume.Add((int)19, m_wordCtrl.GetWord(2100212));

            // Key 0 uses word 10000002. Keys 1 to 8 read 2100219 to 2100226, the key plus 2100218.
            // Property id 192 uses this table.
            Hashtable tblExtType;
            tblExtType = new Hashtable();
            tblExtType.Add((int)0, m_wordCtrl.GetWord(10000002));
            tblExtType.Add((int)1, m_wordCtrl.GetWord(2100219));
            tblExtType.Add((int)2, m_wordCtrl.GetWord(2100220));
            tblExtType.Add((int)3, m_wordCtrl.GetWord(2100221));
            tblExtType.Add((int)4, m_wordCtrl.GetWord(2100222));
            tblExtType.Add((int)5, m_wordCtrl.GetWord(2100223));
            tblExtType.Add((int)6, m_wordCtrl.GetWord(2100224));
            tblExtType.Add((int)7, m_wordCtrl.GetWord(2100225));
            tblExtType.Add((int)8, m_wordCtrl.GetWord(2100226));

            Hashtable tblFlipMode;
            tblFlipMode = new Hashtable();
            tblFlipMode.Add((int)0, m_wordCtrl.GetWord(2100227));
            tblFlipMode.Add((int)1, m_wordCtrl.GetWord(2100228));

            Hashtable tblWbMode;
            tblWbMode = new Hashtable();
            tblWbMode.Add((int)0, m_wordCtrl.GetWord(2100229));
            tblWbMode.Add((int)1, m_wordCtrl.GetWord(2100230));

            Hashtable tblModeSetting;
            tblModeSetting = new Hashtable();
            tblModeSetting.Add((int)0, m_wordCtrl.GetWord(2100231));
            tblModeSetting.Add((int)1, m_wordCtrl.GetWord(2100232));

            // As with m_tblStrOnOff, key 1 is added before key 0. Insertion order does not affect
            // Hashtable lookups, so only the key-to-word pairs matter.
            Hashtable tblCtrlSw;
            tblCtrlSw = new Hashtable();
            tblCtrlSw.Add((int)1, m_wordCtrl.GetWord(2100233));
            tblCtrlSw.Add((int)0, m_wordCtrl.GetWord(2100234));

            Hashtable tblLightMode;
            tblLightMode = new Hashtable();
            tblLightMode.Add((int)0, m_wordCtrl.GetWord(2100235));
            tblLightMode.Add((int)1, m_wordCtrl.GetWord(2100236));

            // Key 2 reads word 10000002 rather than an id next to the other two. Property ids 339,
            // 352 and 364 share this instance.
            Hashtable tblAudioMode;
            tblAudioMode = new Hashtable();
            tblAudioMode.Add((int)0, m_wordCtrl.GetWord(2100237));
            tblAudioMode.Add((int)1, m_wordCtrl.GetWord(2100238));
            tblAudioMode.Add((int)2, m_wordCtrl.GetWord(10000002));

            // This Add completes tblMinutes. It has to run after the loop above, and 99 must stay
            // the only key of that value in the table, or Add throws.
            tblMinutes.Add((int)99, m_wordCtrl.GetWord(10000002));

            // Key 99 comes first, then the 27 values 2008 through 2034, each shown as its own
            // digits. Any other value finds no text. Property ids 26 and 31 use it.
            Hashtable tblDestDirR;
            tblDestDirR = new Hashtable();
            tblDestDirR.Add((int)99, m_wordCtrl.GetWord(10000002));
            for( ix = 2008; ix <= 2034; ix++ ) { tblDestDirR.Add( ix, ix.ToString());}

            // Unlike tblMinutes, the text is zero-padded to two digits and there is no -1 key. Key
            // 99 is added before the loop. Property ids 30, 35, 106 and 108 share this table.
            Hashtable tblSeconds;
            tblSeconds = new Hashtable();
            tblSeconds.Add((int)99, m_wordCtrl.GetWord(10000002));
            for( ix = 0; ix <= 59; ix++ ) { tblSeconds.Add( ix, ix.ToString("00"));} // "00","01","02",...."58","59";

            // Keys 1 to 9 read 2100239 to 2100247, the key plus 2100238, plus key 99. Only
            // property id 122 uses this table.
            Hashtable tblScreenVisible;
            tblScreenVisible = new Hashtable();
            tblScreenVisible.Add((int) 1, m_wordCtrl.GetWord(2100239));
            tblScreenVisible.Add((int) 2, m_wordCtrl.GetWord(2100240));
            tblScreenVisible.Add((int) 3, m_wordCtrl.GetWord(2100241));
            tblScreenVisible.Add((int) 4, m_wordCtrl.GetWord(2100242));
            tblScreenVisible.Add((int) 5, m_wordCtrl.GetWord(2100243));
            tblScreenVisible.Add((int) 6, m_wordCtrl.GetWord(2100244));
            tblScreenVisible.Add((int) 7, m_wordCtrl.GetWord(2100245));
            tblScreenVisible.Add((int) 8, m_wordCtrl.GetWord(2100246));
            tblScreenVisible.Add((int) 9, m_wordCtrl.GetWord(2100247));
            tblScreenVisible.Add((int)99, m_wordCtrl.GetWord(10000002));

            // Text is found in two steps: m_tblStrings[id] cast to Hashtable, then that table
            // indexed by the stored value. For example, id 14 yields tblBitRate, and a value of 5
            // in it yields word 2000008. Ids not added here, such as 11 or 19, give null at the
            // first step, which a caller must check before the second. Ids often share one
            // instance, so a change made through one id is seen by every id holding that table.
            this.m_tblStrings      = new Hashtable();
            // m_tblStrOnOff is stored by reference under more property ids than any other inner
            // table. Adding an id that is already present, here or in the Adds at the end of the
            // method, throws ArgumentException.
            this.m_tblStrings.Add( (int)9     , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)10    , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)12    , tblScreenView);
            this.m_tblStrings.Add( (int)13    , tblQuality);
            this.m_tblStrings.Add( (int)14    , tblBitRate);
            this.m_tblStrings.Add( (int)15    , tblBitRate);
            this.m_tblStrings.Add( (int)16    , tblVideoMode);
            this.m_tblStrings.Add( (int)17    , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)18    , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)20    , tblCtrlPriority);
            this.m_tblStrings.Add( (int)21    , tblLowLux);
            this.m_tblStrings.Add( (int)22    , tblMicLevel);
            this.m_tblStrings.Add( (int)23    , tblInputType);
            this.m_tblStrings.Add( (int)24    , tblMinutes);
            this.m_tblStrings.Add( (int)25    , tblInputLevel);
            this.m_tblStrings.Add( (int)26    , tblDestDirR);
            this.m_tblStrings.Add( (int)27    , tblMinutes);
            this.m_tblStrings.Add( (int)28    , tblMinutes);
            this.m_tblStrings.Add( (int)29    , tblMinutes);
            this.m_tblStrings.Add( (int)30    , tblSeconds);
            this.m_tblStrings.Add( (int)31    , tblDestDirR);
            this.m_tblStrings.Add( (int)32    , tblMinutes);
            this.m_tblStrings.Add( (int)33    , tblMinutes);
            this.m_tblStrings.Add( (int)34    , tblMinutes);
            this.m_tblStrings.Add( (int)35    , tblSeconds);
            this.m_tblStrings.Add( (int)41    , tblModeSetting);
            this.m_tblStrings.Add( (int)42    , this.m_tblStrOnOff);
            // tblStrRecRate serves property ids 52, 54, 128, 131, 133, 134, 137, 141 and 427.
            // Being a member, it can also be reached without going through m_tblStrings.
            this.m_tblStrings.Add( (int)52    , tblStrRecRate);
            this.m_tblStrings.Add( (int)53    , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)54    , tblStrRecRate);
            this.m_tblStrings.Add( (int)57    , tblBitRate);
            this.m_tblStrings.Add( (int)58    , tblBitRate);
            this.m_tblStrings.Add( (int)70    , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)104   , tblScreenCount);
            this.m_tblStrings.Add( (int)105   , tblMinutes);
            this.m_tblStrings.Add( (int)106   , tblSeconds);
            this.m_tblStrings.Add( (int)107   , tblMinutes);
            this.m_tblStrings.Add( (int)108   , tblSeconds);
            this.m_tblStrings.Add( (int)112   , tblFrameRate);
            this.m_tblStrings.Add( (int)113   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)114   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)115   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)116   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)117   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)118   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)119   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)120   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)122   , tblScreenVisible);
            this.m_tblStrings.Add( (int)125   , tblFrameRate);
            this.m_tblStrings.Add( (int)128   , tblStrRecRate);
            this.m_tblStrings.Add( (int)129   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)131   , tblStrRecRate);
            this.m_tblStrings.Add( (int)133   , tblStrRecRate);
            this.m_tblStrings.Add( (int)134   , tblStrRecRate);
            this.m_tblStrings.Add( (int)137   , tblStrRecRate);
            this.m_tblStrings.Add( (int)140   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)141   , tblStrRecRate);
            this.m_tblStrings.Add( (int)145   , tblMinutes);
            this.m_tblStrings.Add( (int)146   , tblMinutes);
            this.m_tblStrings.Add( (int)148   , tblScreenCount);
            this.m_tblStrings.Add( (int)186   , tblSmbAccount);
            // Ids 188 and 189 are the only users of the two irregular tables built near the top,
            // so the key sets of those tables matter only for these two properties.
            this.m_tblStrings.Add( (int)188   , tblTenResoBoard);
            this.m_tblStrings.Add( (int)189   , tblTenPacketMode);
            this.m_tblStrings.Add( (int)192   , tblExtType);
            this.m_tblStrings.Add( (int)196   , tblMicLevel);
            this.m_tblStrings.Add( (int)201   , tblPanTilt);
            this.m_tblStrings.Add( (int)205   , tblBitRate);
            this.m_tblStrings.Add( (int)208   , tblBitRate);
            this.m_tblStrings.Add( (int)210   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)212   , tblFlipMode);
            this.m_tblStrings.Add( (int)213   , tblSharp);
            this.m_tblStrings.Add( (int)214   , tblMinutes);
            this.m_tblStrings.Add( (int)215   , tblWbMode);
            this.m_tblStrings.Add( (int)219   , tblFlipLR);
            this.m_tblStrings.Add( (int)221   , tblFlipUD);
            this.m_tblStrings.Add( (int)223   , tblReverse);
            this.m_tblStrings.Add( (int)224   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)227   , tblBitRate);
            this.m_tblStrings.Add( (int)228   , tblBitRate);
            this.m_tblStrings.Add( (int)229   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)230   , tblCtrlSw);
            this.m_tblStrings.Add( (int)234   , tblDistance);
            this.m_tblStrings.Add( (int)238   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)239   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)242   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)243   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)247   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)248   , tblCameraMode);
            this.m_tblStrings.Add( (int)249   , tblLightMode);
            this.m_tblStrings.Add( (int)252   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)256   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)260   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)264   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)272   , tblAMatrix);
            this.m_tblStrings.Add( (int)276   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)279   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)283   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)287   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)293   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)296   , tblAutoIris);
            this.m_tblStrings.Add( (int)303   , tblMinutes);
            this.m_tblStrings.Add( (int)327   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)328   , this.m_tblStrOnOff);
            // The runs 336 to 341, 349 to 354 and 361 to 366 each follow the same pattern:
            // tblDirection, a second table, tblAudioMode, then two m_tblStrOnOff entries. The
            // first run uses tblOutputDelay as its second table, while the other two use
            // tblShutter.
            this.m_tblStrings.Add( (int)336   , tblDirection);
            this.m_tblStrings.Add( (int)337   , tblOutputDelay);
            this.m_tblStrings.Add( (int)339   , tblAudioMode);
            this.m_tblStrings.Add( (int)340   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)341   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)349   , tblDirection);
            this.m_tblStrings.Add( (int)350   , tblShutter);
            this.m_tblStrings.Add( (int)352   , tblAudioMode);
            this.m_tblStrings.Add( (int)353   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)354   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)361   , tblDirection);
            this.m_tblStrings.Add( (int)362   , tblShutter);
            this.m_tblStrings.Add( (int)364   , tblAudioMode);
            this.m_tblStrings.Add( (int)365   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)366   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)390   , tblRecMode);
            this.m_tblStrings.Add( (int)391   , tblRecMode);
            this.m_tblStrings.Add( (int)392   , tblRecMode);
            this.m_tblStrings.Add( (int)393   , tblModeSelect);
            this.m_tblStrings.Add( (int)394   , tblRecMode);
            this.m_tblStrings.Add( (int)395   , tblRecMode);
            this.m_tblStrings.Add( (int)396   , tblRecMode);
            this.m_tblStrings.Add( (int)397   , tblRecMode);
            this.m_tblStrings.Add( (int)398   , tblAlcTime);
            this.m_tblStrings.Add( (int)400   , tblResume);
            this.m_tblStrings.Add( (int)403   , this.m_tblStrOnOff);
            this.m_tblStrings.Add( (int)427   , tblStrRecRate);

            // This table is built after m_tblStrings already exists, so it is added straight away;
            // these trailing Adds must stay after the outer table is created. Its keys are 0, 2, 3
            // and 4 with no 1, so a stored 1 for id 412 finds no text.
            Hashtable tblExt4AudioStereo;
            tblExt4AudioStereo = new Hashtable();
            tblExt4AudioStereo.Add((int)0, m_wordCtrl.GetWord(2272012));
            tblExt4AudioStereo.Add((int)2, m_wordCtrl.GetWord(2272013));
            tblExt4AudioStereo.Add((int)3, m_wordCtrl.GetWord(2272014));
            tblExt4AudioStereo.Add((int)4, m_wordCtrl.GetWord(2272015));
            this.m_tblStrings.Add( (int)412   , tblExt4AudioStereo);

            // Keys here are the values 10, 30, 60, 360 and 1440 rather than indexes, yet the words
            // are the same ids 2100106 to 2100110 that tblAutoIris uses. For example, 60 reads
            // 2100108 and 1440 reads 2100110, while a value such as 120 finds none. Because the
            // method is virtual, an override that calls this one and then adds 416, 420 or 424
            // again would throw ArgumentException.
            Hashtable tblDivideR;
            tblDivideR = new Hashtable();
            tblDivideR.Add((int)10, m_wordCtrl.GetWord(2100106));
            tblDivideR.Add((int)30, m_wordCtrl.GetWord(2100107));
            tblDivideR.Add((int)60, m_wordCtrl.GetWord(2100108));
            tblDivideR.Add((int)360, m_wordCtrl.GetWord(2100109));
            tblDivideR.Add((int)1440, m_wordCtrl.GetWord(2100110));
            this.m_tblStrings.Add( (int)416   , tblDivideR);
            this.m_tblStrings.Add( (int)420   , tblDivideR);
            this.m_tblStrings.Add( (int)424   , tblDivideR);
        }

    }
}
