/*
 * Declares, inside the partial class RecProperties, the setter delegate shapes and the
 * enumerations that give names to the integer codes of recorder settings: camera models, stream
 * formats, time zones, NTP timing, recording rate and time, monitor layout and related options.
 * The file holds no state and no logic. Every member's meaning lies in its explicit value, not in
 * its position. Many enums are declared out of numeric order, leave gaps, give two names the same
 * value or have no zero member. Any code that casts a raw integer to them must therefore compare
 * by value and cannot assume a dense range.
 */
using System;
using System.Runtime.InteropServices;
using Lorvolin.Bus.AdminConsole.AcCommon;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    #region RecProperties
    /// <summary>
    /// クラス定義(RecProperties)  [AC_InfoSpec.doc]
    /// </summary>
    public partial class RecProperties
    {
        #region 定義

        #region デリゲート

        /// <summary>
        /// Setter shape for a single flag. The MarshalAs U1 attribute makes the Boolean cross an
        /// unmanaged boundary as one byte instead of the four-byte default for Boolean. This
        /// matters only when an instance is marshaled to or from a native function pointer. The
        /// Int32 result is whatever the bound target returns.
        /// </summary>
        protected delegate Int32 SetValBool([MarshalAs(UnmanagedType.U1)] Boolean value);

        /// <summary>
        /// Setter shape that passes a whole byte array. No separate length parameter is carried, so
        /// any size rule belongs to the bound target.
        /// </summary>
        protected delegate Int32 SetValArrayByte(Byte[] value);

        /// <summary>
        /// Uses the same one-byte Boolean marshaling as SetValBool, with an Int32 index placed
        /// first so that one method can set one element of an indexed group of flags. The valid
        /// index range is decided by the target, not here.
        /// </summary>
        protected delegate Int32 SetValBool_Idx(Int32 index, [MarshalAs(UnmanagedType.U1)] Boolean value);

        /// <summary>
        /// Two-index variant for a flag addressed by a pair of indexes; arguments arrive as index,
        /// index2, then the value. A method whose two Int32 parameters mean the opposite order
        /// still binds without error, so swapped index meanings would go unnoticed.
        /// </summary>
        protected delegate Int32 SetValBool_dIdx(Int32 index, Int32 index2, [MarshalAs(UnmanagedType.U1)] Boolean value);

        /// <summary>
        /// Setter shape taking a DateAndTime value. No marshaling attribute is applied, so the
        /// value passes under the default rules for its type.
        /// </summary>
        protected delegate Int32 SetValDateTime(DateAndTime value);

        #endregion

        #region 列挙型

        /// <summary>
        /// 情報種別
        /// </summary>
        public enum RetPortIndex
        {
            /// <summary>
            /// Each member other than Dummy is a single bit in the top byte, so the values overlap
            /// neither one another nor any number below 0x01000000. For example, CameraPort | 5
            /// gives 0x01000005, and masking that with 0x0F000000 recovers the port bit. The enum
            /// has no Flags attribute, so ToString on a combined value prints a number rather than
            /// names.
            /// </summary>
            Dummy = 0x00000000,
            CameraPort = 0x01000000,
            PcPort = 0x02000000,
            NetworkPort = 0x04000000,
            MaintenancePort = 0x08000000,
        }
        
        // -------------------------------------------------------------
        // Ver.1.0.9対応 2010.9.8
        // リアルタイム録画の登録カメラ情報を仕様書表記に合わせる
        // -------------------------------------------------------------
        /// <summary>
        /// リアルタイム録画登録カメラ情報（仕様書表記に準ずる）
        /// </summary>
        public enum RecRegstCam
        {
            /// <summary>
            /// Values run from 0 to 107 with no gap across 108 members, so the next free value is
            /// 108. Declaration order is not value order, and SetupNone, at 0, is the default value
            /// of the enum.
            /// </summary>
            SetupNone    = 0,
            SetupNf282   = 1,
            SetupNp24x   = 2,
            SetupNp100x  = 3,
            SetupNs202   = 4,
            SetupNs202A  = 5,
            SetupNs95x   = 6,
            SetupNw484   = 7,
            SetupNw96x   = 8,
            SetupNt304Ch1     = 9,
            SetupNt304Ch2     = 10,
            SetupNt304Ch3     = 11,
            SetupNt304Ch4     = 12,
            SetupNt314Ch1     = 13,
            SetupNt314Ch2     = 14,
            SetupNt314Ch3     = 15,
            SetupNt314Ch4     = 16,
            SetupNf302   = 17,
            SetupNp304   = 18,
            SetupNp502   = 19,
            SetupNw502S  = 20,
            SetupNm100   = 21,
            SetupNm210F  = 22,
            SetupNp472   = 23,
            SetupNs32x   = 24,
            SetupNw47x   = 25,
            SetupHcm381  = 26,
            SetupHce481  = 27,
            SetupHcm580  = 28,
            SetupHcm581  = 29,
            SetupAx241S         = 30,
            SetupAx241QCh1      = 31,
            SetupAx241QCh2      = 32,
            SetupAx241QCh3      = 33,
            SetupAx241QCh4      = 34,
            SetupAx210          = 35,
            SetupAx23xD         = 36,
            SetupAx241Su          = 37,
            SetupAx241Sm          = 38,
            SetupAx241QCh1u       = 39,
            SetupAx241QCh2u       = 40,
            SetupAx241QCh3u       = 41,
            SetupAx241QCh4u       = 42,
            SetupAx241QCh1m     = 43,
            SetupAx241QCh2m     = 44,
            SetupAx241QCh3m     = 45,
            SetupAx241QCh4m     = 46,
            SetupSp302   = 47,
            SetupSp304   = 48,
            SetupSp305   = 49,
            SetupSp306   = 50,
            SetupSf332   = 51,
            SetupSf334   = 52,
            SetupSf335   = 53,
            SetupSf336   = 54,
            SetupHcm7xx  = 55,
            SetupGxe500Ch1    = 56,
            SetupGxe500Ch2    = 57,
            SetupGxe500Ch3    = 58,
            SetupGxe500Ch4    = 59,
            SetupSp102   = 60,
            SetupSp105   = 61,
            /// <summary>
            /// SetupSc384 is 63 and SetupSc385 is 62, the reverse of their declaration order. Any
            /// table indexed by this enum's value must follow the numbers, not the listing.
            /// </summary>
            SetupSc384   = 63,
            SetupSc385   = 62,
            SetupSf342   = 64,
            SetupSf346   = 65,
            SetupSw352   = 66,
            SetupSw355   = 67,
            SetupSw395   = 68,
            SetupSf132   = 69,
            SetupSf135   = 70,
            SetupSw152   = 71,
            SetupSw155   = 72,
            SetupSw396   = 73,
            SetupSc386   = 74,
            SetupSw316   = 75,
            SetupSw314   = 76,
            SetupSp509   = 77,
            SetupSw559   = 78,
            SetupSp508   = 79,
            SetupSw558   = 80,
            SetupSw174W  = 81,
            SetupSw175   = 82,
            SetupSw172   = 83,
            SetupSt165   = 84,
            SetupSt162   = 85,
            SetupSf538   = 86,
            SetupSf539   = 87,
            SetupSf548   = 88,
            SetupSf549   = 89,
            /// <summary>
            /// These three are declared in descending order: 92, 91, 90. Enum members are named
            /// constants, so declaration order has no effect on their values or on comparisons.
            /// </summary>
            SetupGxe100       = 92,
            SetupOnvif        = 91,
            SetupAxis         = 90,
            SetupSf438        = 93,
            SetupSw458        = 94,
            SetupSc588        = 96,
            SetupSw598        = 97,
            SetupSw158        = 98,
            SetupSf138        = 99,
            SetupSp307        = 100,
            SetupSf337        = 101,
            SetupSfn611       = 102,
            SetupSfn631       = 103,
            SetupSfr611       = 104,
            SetupSfr631       = 105,
            SetupSfv611       = 106,
            SetupSfv631       = 107,
            /// <summary>
            /// Declared last but valued 95, filling the slot between 94 and 96. The highest value
            /// in the enum is therefore 107, not this member's value.
            /// </summary>
            SetupSf448        = 95,
        }

        /// <summary>
        /// 製品機器参照データ設定（圧縮無し）
        /// </summary>
        public enum RecModelCompressNv3
        {
            /// <summary>
            /// Each member except SetupNone ends with a number equal to its value, for example
            /// SetupHcm531Mjpeg_144 = 144. The listing is grouped by name rather than sorted, and
            /// values run from 1 to 407 with gaps. Keeping the suffix equal to the value when
            /// adding members lets a raw code be matched to its member by a plain text search.
            /// </summary>
            SetupNone = 0,
            SetupHcm100Mjpeg_41 = 41,
            SetupHcm110Mjpeg_42 = 42,
            SetupHcm371Mjpeg_43 = 43,
            SetupHcm511Mjpeg_44 = 44,
            SetupHcm527Mjpeg_45 = 45,
            SetupHcm531Mjpeg_144 = 144,
            SetupHcm547Mjpeg_46 = 46,
            SetupHcm580Mjpeg_47 = 47,
            SetupHcm581Mjpeg_48 = 48,
            SetupHcm701Mjpeg_50 = 50,
            SetupHcm701Mpeg4_51 = 51,
            SetupHcm701H264_49 = 49,
            SetupHcm705Mjpeg_53 = 53,
            SetupHcm705Mpeg4_54 = 54,
            SetupHcm705H264_52 = 52,
            SetupHcm715Mjpeg_56 = 56,
            SetupHcm715Mpeg4_57 = 57,
            SetupHcm715H264_55 = 55,
            SetupHcm735Mjpeg_59 = 59,
            SetupHcm735Mpeg4_60 = 60,
            SetupHcm735H264_58 = 58,
            SetupNF28xMjpeg_73 = 73,
            SetupNF28xMpeg4_74 = 74,
            SetupNF302Mjpeg_75 = 75,
            SetupNF302Mpeg4_76 = 76,
            SetupNp24xMjpeg_77 = 77,
            SetupNp24xMpeg4_78 = 78,
            SetupNp304Mjpeg_79 = 79,
            SetupNp304Mpeg4_80 = 80,
            SetupNp502Mjpeg_82 = 82,
            SetupNp502Mpeg4_83 = 83,
            SetupNp502H264_81 = 81,
            SetupNS202AMjpeg_84 = 84,
            SetupNS202AMpeg4_85 = 85,
            SetupNS95xMjpeg_86 = 86,
            SetupNS95xMpeg4_87 = 87,
            SetupNw484Mjpeg_88 = 88,
            SetupNw484Mpeg4_89 = 89,
            SetupNw502Mjpeg_91 = 91,
            SetupNw502Mpeg4_92 = 92,
            SetupNw502H264_90 = 90,
            SetupNw96xMjpeg_93 = 93,
            SetupNw96xMpeg4_94 = 94,
            /// <summary>
            /// Several models here carry two H264 members with different values, such as
            /// SetupSw174WH264_208 and SetupSw174WH264_209. A model and format pair therefore does
            /// not identify a single code.
            /// </summary>
            SetupSw174WMjpeg_210 = 210,
            SetupSw174WH264_208 = 208,
            SetupSw174WH264_209 = 209,
            SetupSw175Mjpeg_207 = 207,
            SetupSw175H264_205 = 205,
            SetupSw175H264_206 = 206,
            SetupSw558Mjpeg_196 = 196,
            SetupSw558H264_195 = 195,
            SetupSw558H264_197 = 197,
            SetupSw559Mjpeg_199 = 199,
            SetupSw559H264_198 = 198,
            SetupSw559H264_200 = 200,
            SetupSp509Mjpeg_192 = 192,
            SetupSp509H264_191 = 191,
            SetupSp509H264_193 = 193,
            SetupSp508Mjpeg_189 = 189,
            SetupSp508H264_188 = 188,
            SetupSp508H264_190 = 190,
            SetupSc386Mjpeg_185 = 185,
            SetupSc386Mpeg4_186 = 186,
            SetupSc386H264_170 = 170,
            SetupSc386H264_187 = 187,
            SetupSw316Mjpeg_167 = 167,
            SetupSw316Mpeg4_168 = 168,
            SetupSw316H264_166 = 166,
            SetupSw316H264_169 = 169,
            SetupSw314Mjpeg_163 = 163,
            SetupSw314Mpeg4_164 = 164,
            SetupSw314H264_162 = 162,
            SetupSw314H264_165 = 165,
            SetupSw396Mjpeg_159 = 159,
            SetupSw396Mpeg4_160 = 160,
            SetupSw396H264_158 = 158,
            SetupSw396H264_161 = 161,
            SetupSw155Mjpeg_156 = 156,
            SetupSw155H264_155 = 155,
            SetupSw155H264_157 = 157,
            SetupSf135Mjpeg_151 = 151,
            SetupSf135H264_150 = 150,
            SetupSf135H264_152 = 152,
            SetupSf346Mjpeg_142 = 142,
            SetupSf346Mpeg4_143 = 143,
            SetupSf346H264_141 = 141,
            SetupSf346H264_184 = 184,
            SetupSw395Mjpeg_130 = 130,
            SetupSw395Mpeg4_131 = 131,
            SetupSw395H264_129 = 129,
            SetupSw395H264_183 = 183,
            SetupSw355Mjpeg_136 = 136,
            SetupSw355Mpeg4_137 = 137,
            SetupSw355H264_135 = 135,
            SetupSw355H264_182 = 182,
            SetupSw352Mjpeg_133 = 133,
            SetupSw352Mpeg4_134 = 134,
            SetupSw352H264_132 = 132,
            SetupSc385Mjpeg_127 = 127,
            SetupSc385Mpeg4_128 = 128,
            SetupSc385H264_126 = 126,
            SetupSc384Mjpeg_124 = 124,
            SetupSc384Mpeg4_125 = 125,
            SetupSc384H264_123 = 123,
            SetupSp306Mjpeg_121 = 121,
            SetupSp306Mpeg4_122 = 122,
            SetupSp306H264_120 = 120,
            SetupSp306H264_179 = 179,
            SetupSp305Mjpeg_118 = 118,
            SetupSp305Mpeg4_119 = 119,
            SetupSp305H264_117 = 117,
            SetupSp305H264_178 = 178,
            SetupSp304VMjpeg_115 = 115,
            SetupSp304VMpeg4_116 = 116,
            SetupSp304VH264_114 = 114,
            SetupSp304VH264_177 = 177,
            SetupSp302Mjpeg_112 = 112,
            SetupSp302Mpeg4_113 = 113,
            SetupSp302H264_111 = 111,
            SetupSf336Mjpeg_105 = 105,
            SetupSf336H264_104 = 104,
            SetupSf336H264_176 = 176,
            SetupSf335Mjpeg_102 = 102,
            SetupSf335H264_101 = 101,
            SetupSf335H264_175 = 175,
            SetupSf334Mjpeg_99 = 99,
            SetupSf334H264_98 = 98,
            SetupSf334H264_174 = 174,
            /// <summary>
            /// These four H264 members are listed apart from the rest of their model groups; for
            /// instance, SetupSc385H264_126 sits earlier. Gathering every code of one model needs a
            /// search over the whole enum.
            /// </summary>
            SetupSc385H264_181 = 181,
            SetupSc384H264_180 = 180,
            SetupNw502H264_173 = 173,
            SetupNp502H264_172 = 172,
            SetupP3301Mjpeg_214 = 214,
            SetupAxisMjpeg_253 = 253,
            SetupAxisH264_252 = 252,
            SetupM7001Mjpeg_202 = 202,
            SetupOnvifMjpeg_251 = 251,
            SetupOnvifH264_250 = 250,
            SetupVp101Mjpeg_218 = 218,
            SetupVp101H264_217 = 217,
            SetupST162Mjpeg_212 = 212,
            SetupST162H264_211 = 211,
            SetupST165Mjpeg_216 = 216,
            SetupST165H264_213 = 213,
            SetupST165H264_215 = 215,
            SetupSf538Mjpeg_221 = 221,
            SetupSf538H264_219 = 219,
            SetupSf538H264_220 = 220,
            SetupSf539Mjpeg_224 = 224,
            SetupSf539H264_222 = 222,
            SetupSf539H264_223 = 223,
            SetupSf548Mjpeg_227 = 227,
            SetupSf548H264_225 = 225,
            SetupSf548H264_226 = 226,
            SetupSf549Mjpeg_230 = 230,
            SetupSf549H264_228 = 228,
            SetupSf549H264_229 = 229,
            SetupSp102Mjpeg_108 = 108,
            SetupSp102H264_107 = 107,
            SetupSp104WMjpeg_385 = 385,
            SetupSp104WH264_384 = 384,
            SetupSp105Mjpeg_110 = 110,
            SetupSp105H264_109 = 109,
            SetupSp105H264_344 = 344,
            SetupSf342Mjpeg_139 = 139,
            SetupSf342Mpeg4_140 = 140,
            SetupSf342H264_138 = 138,
            SetupSw152Mjpeg_154 = 154,
            SetupSw152H264_153 = 153,
            SetupSw172Mjpeg_204 = 204,
            SetupSw172H264_203 = 203,
            SetupSf132Mjpeg_149 = 149,
            SetupSf132H264_148 = 148,
            /// <summary>
            /// Holds 1, the lowest non-zero value, yet is listed in the middle of the enum; the
            /// listing order carries no meaning.
            /// </summary>
            SetupiPRO_OldMjpeg_1 = 1,
            SetupiPRO_OldMpeg4_2 = 2,
            SetupSf332Mjpeg_96 = 96,
            SetupSf332Mpeg4_97 = 97,
            SetupSf332H264_95 = 95,
            SetupSf334Mpeg4_100 = 100,
            SetupSf335Mpeg4_103 = 103,
            SetupSf336Mpeg4_106 = 106,
            SetupBB3_Hcm7xxMjpeg_36 = 36,
            SetupBB3_Hcm7xxMpeg4_37 = 37,
            SetupBB3_Hcm7xxH264_35 = 35,
            SetupBB1_Hcm1xxMjpeg_30 = 30,
            SetupHcm5xxMjpeg_31 = 31,
            SetupGxe500_1Mjpeg_62 = 62,
            SetupGxe500_1Mpeg4_63 = 63,
            SetupGxe500_1H264_61 = 61,
            SetupGxe500_2Mjpeg_65 = 65,
            SetupGxe500_2Mpeg4_66 = 66,
            SetupGxe500_2H264_64 = 64,
            SetupGxe500_3Mjpeg_68 = 68,
            SetupGxe500_3Mpeg4_69 = 69,
            SetupGxe500_3H264_67 = 67,
            SetupGxe500_4Mjpeg_71 = 71,
            SetupGxe500_4Mpeg4_72 = 72,
            SetupGxe500_4H264_70 = 70,
            SetupiPRO_St1OnlyMjpeg_146 = 146,
            SetupiPRO_St1OnlyMpeg4_147 = 147,
            SetupiPRO_St1OnlyH264_145 = 145,
            SetupGxe100Mjpeg_232 = 232,
            SetupGxe100H264_231 = 231,
            SetupSw158Mjpeg_315 = 315,
            SetupSw158H264_313 = 313,
            SetupSw158H264_337 = 337,
            SetupSw598Mjpeg_309 = 309,
            SetupSw598H264_307 = 307,
            SetupSw598H264_335 = 335,
            SetupSc588Mjpeg_306 = 306,
            SetupSc588H264_304 = 304,
            SetupSc588H264_334 = 334,
            /// <summary>
            /// This group uses 256 to 267 in a row, then 398, then 292 to 295. Its members' values
            /// are not contiguous, so a range check cannot select the whole group.
            /// </summary>
            SetupSf438_DPH264_256 = 256,
            SetupSf438_PH264_257 = 257,
            SetupSf438_FEH264_258 = 258,
            SetupSf438_FEMjpeg_259 = 259,
            SetupSf438_4PTZH264_260 = 260,
            SetupSf438_4PTZMjpeg_261 = 261,
            SetupSf438_1PTZH264_262 = 262,
            SetupSf438_1PTZMjpeg_263 = 263,
            SetupSf438_1H264_264 = 264,
            SetupSf438_2H264_265 = 265,
            SetupSf438_3H264_266 = 266,
            SetupSf438_4H264_267 = 267,
            SetupSf438_FE4PTZH264_398 = 398,
            SetupSf438_DPH264_292 = 292,
            SetupSf438_PH264_293 = 293,
            SetupSf438_4PTZH264_294 = 294,
            SetupSf438_1PTZH264_295 = 295,
            SetupSf448_DPH264_322 = 322,
            SetupSf448_PH264_323 = 323,
            SetupSf448_FEH264_324 = 324,
            SetupSf448_FEMjpeg_325 = 325,
            SetupSf448_4PTZH264_326 = 326,
            SetupSf448_4PTZMjpeg_327 = 327,
            SetupSf448_1PTZH264_328 = 328,
            SetupSf448_1PTZMjpeg_329 = 329,
            SetupSf448_1H264_330 = 330,
            SetupSf448_2H264_331 = 331,
            SetupSf448_3H264_332 = 332,
            SetupSf448_4H264_333 = 333,
            SetupSf448_FE4PTZH264_399 = 399,
            SetupSf448_DPH264_340 = 340,
            SetupSf448_PH264_341 = 341,
            SetupSf448_4PTZH264_342 = 342,
            SetupSf448_1PTZH264_343 = 343,
            SetupSw458_DPH264_280 = 280,
            SetupSw458_PH264_281 = 281,
            SetupSw458_FEH264_282 = 282,
            SetupSw458_FEMjpeg_283 = 283,
            SetupSw458_4PTZH264_284 = 284,
            SetupSw458_4PTZMjpeg_285 = 285,
            SetupSw458_1PTZH264_286 = 286,
            SetupSw458_1PTZMjpeg_287 = 287,
            SetupSw458_1H264_288 = 288,
            SetupSw458_2H264_289 = 289,
            SetupSw458_3H264_290 = 290,
            SetupSw458_4H264_291 = 291,
            SetupSw458_FE4PTZH264_400 = 400,
            SetupSw458_DPH264_300 = 300,
            SetupSw458_PH264_301 = 301,
            SetupSw458_4PTZH264_302 = 302,
            SetupSw458_1PTZH264_303 = 303,
            SetupSf337Mjpeg_318 = 318,
            SetupSf337H264_316 = 316,
            SetupSf337H264_338 = 338,
            SetupSp307Mjpeg_321 = 321,
            SetupSp307H264_319 = 319,
            SetupSp307H264_339 = 339,
            SetupSf138Mjpeg_312 = 312,
            SetupSf138H264_310 = 310,
            SetupSf138H264_336 = 336,
            SetupSfn611Mjpeg_346 = 346,
            SetupSfn611H264_345 = 345,
            SetupSfn611H264_359 = 359,
            SetupSfn631Mjpeg_348 = 348,
            SetupSfn631H264_347 = 347,
            SetupSfn631H264_360 = 360,
            SetupSfr611Mjpeg_350 = 350,
            SetupSfr611H264_349 = 349,
            SetupSfr611H264_361 = 361,
            SetupSfr631Mjpeg_352 = 352,
            SetupSfr631H264_351 = 351,
            SetupSfr631H264_362 = 362,
            SetupSfv611Mjpeg_354 = 354,
            SetupSfv611H264_353 = 353,
            SetupSfv611H264_363 = 363,
            SetupSfv631Mjpeg_356 = 356,
            SetupSfv631H264_355 = 355,
            SetupSfv631H264_364 = 364,
            SetupSfn310Mjpeg_373 = 373,
            SetupSfn310H264_372 = 372,
            SetupSfn310H264_390 = 390,
            SetupSfn311Mjpeg_375 = 375,
            SetupSfn311H264_374 = 374,
            SetupSfn311H264_391 = 391,
            SetupSfr310Mjpeg_377 = 377,
            SetupSfr310H264_376 = 376,
            SetupSfr310H264_392 = 392,
            SetupSfr311Mjpeg_379 = 379,
            SetupSfr311H264_378 = 378,
            SetupSfr311H264_393 = 393,
            SetupSfv310Mjpeg_381 = 381,
            SetupSfv310H264_380 = 380,
            SetupSfv310H264_394 = 394,
            SetupSfv311Mjpeg_383 = 383,
            SetupSfv311H264_382 = 382,
            SetupSfv311H264_395 = 395,
            SetupSpn310Mjpeg_387 = 387,
            SetupSpn310H264_386 = 386,
            SetupSpn310H264_396 = 396,
            SetupSpn311Mjpeg_389 = 389,
            SetupSpn311H264_388 = 388,
            SetupSpn311H264_397 = 397,
            SetupSpn611Mjpeg_367 = 367,
            SetupSpn611H264_366 = 366,
            SetupSpn611H264_370 = 370,
            SetupSpn631Mjpeg_369 = 369,
            SetupSpn631H264_368 = 368,
            SetupSpn631H264_371 = 371,
            SetupSpn611R48Mjpeg_403 = 403,
            SetupSpn611R48H264_402 = 402,
            SetupSpn611R48H264_406 = 406,
            SetupSpn631R48Mjpeg_405 = 405,
            SetupSpn631R48H264_404 = 404,
            SetupSpn631R48H264_407 = 407,
            SetupSw115Mjpeg_358 = 358,
            SetupSw115H264_357 = 357,
            SetupSw115H264_365 = 365,
            /// <summary>
            /// The last member holds 401, while the highest value in the enum is 407
            /// (SetupSpn631R48H264_407). The last entry is not the largest.
            /// </summary>
            SetupSmr10H264_401 = 401,
        };

        /// <summary>
        /// システム情報（NTPサーバー調整方法）設定
        /// </summary>
        public enum RecNtpMethod
        {
            /// <summary>
            /// Two-value selector. SetupMethodInt is 0, so it is also the value of a zero-filled or
            /// default field.
            /// </summary>
            SetupMethodInt = 0,
            SetupMathodTime = 1
        };

        /// <summary>
        /// システム情報（NTPサーバー時刻調整：（インターバル時刻））設定
        /// </summary>
        public enum RecNtpTimeInt
        {
            /// <summary>
            /// The values are indexes 0 to 4, not hour counts: Setup6h is 2 and Setup24h is 4.
            /// Converting to a duration needs a lookup by member; multiplying the raw value gives
            /// the wrong length.
            /// </summary>
            Setup1h = 0,
            Setup2h = 1,
            Setup6h = 2,
            Setup12h = 3,
            Setup24h = 4
        };

        /// <summary>
        /// システム情報（NTPサーバー時刻調整：（「00分」配信時刻））設定
        /// </summary>
        public enum RecNtpTimeMin
        {
            /// <summary>
            /// Values are indexes, not minutes: SetupNtpTime30Min is 1. The raw value must not be
            /// used as a minute count.
            /// </summary>
            SetupNtpTime00Min = 0,
            SetupNtpTime30Min = 1
        };

        /// <summary>
        /// システム情報（画面出力時間）設定
        /// </summary>
        public enum RecOutputTime
        {
            /// <summary>
            /// Values 0 to 30 equal their second counts, for example SetupTime15sec = 15. From 31
            /// on they become indexes: 31 is 40 seconds, 32 is 50 seconds, and 33 to 37 are 1 to 5
            /// minutes. Arithmetic on the raw value holds only below 31; 33, for example, is one
            /// minute, not 33 seconds.
            /// </summary>
            SetupTimeOff = 0,
            SetupTime1sec = 1,
            SetupTime2sec = 2,
            SetupTime3sec = 3,
            SetupTime4sec = 4,
            SetupTime5sec = 5,
            SetupTime6sec = 6,
            SetupTime7sec = 7,
            SetupTime8sec = 8,
            SetupTime9sec = 9,
            SetupTime10sec = 10,
            SetupTime11sec = 11,
            SetupTime12sec = 12,
            SetupTime13sec = 13,
            SetupTime14sec = 14,
            SetupTime15sec = 15,
            SetupTime16sec = 16,
            SetupTime17sec = 17,
            SetupTime18sec = 18,
            SetupTime19sec = 19,
            SetupTime20sec = 20,
            SetupTime21sec = 21,
            SetupTime22sec = 22,
            SetupTime23sec = 23,
            SetupTime24sec = 24,
            SetupTime25sec = 25,
            SetupTime26sec = 26,
            SetupTime27sec = 27,
            SetupTime28sec = 28,
            SetupTime29sec = 29,
            SetupTime30sec = 30,
            SetupTime40sec = 31,
            SetupTime50sec = 32,
            SetupTime1min = 33,
            SetupTime2min = 34,
            SetupTime3min = 35,
            SetupTime4min = 36,
            SetupTime5min = 37,
            /// <summary>
            /// SetupExt (38) and SetupRec (39) follow the timed steps but name no duration. Code
            /// that converts members to times must handle them separately.
            /// </summary>
            SetupExt = 38,
            SetupRec = 39
        };

        /// <summary>
        /// システム情報（起動用ポート番号）設定
        /// </summary>
        public enum RecPortMode
        {
            /// <summary>
            /// Values are indexes: SetupPort1 is 0 and SetupPort2 is 1, so the digit in each name
            /// is one higher than its value.
            /// </summary>
            SetupPort1 = 0,
            SetupPort2 = 1
        };

        /// <summary>
        /// システム情報（起動用ポート）設定
        /// </summary>
        public enum RecPortNv3
        {
            SETUP_NW_PORT1 = 0,
            SETUP_NW_PORT2 = 1,
            /// <summary>
            /// Equals the number of ports listed above it (values 0 and 1), so it works as an
            /// exclusive upper bound. A loop from 0 while i &lt; SETUP_NW_PORT_NUM visits both
            /// ports.
            /// </summary>
            SETUP_NW_PORT_NUM = 2        // 最大ポート番号
        };

        /// <summary>
        /// リアルタイム録画の録画優先度設定
        /// </summary>
        public enum RecPriority
        {
            /// <summary>
            /// Setup0 and Setup1 share the value 0, so Setup2 is 1 and each later name sits one
            /// above its value, up to Setup16 = 15. A raw 0 cannot tell Setup0 from Setup1, and
            /// Enum.ToString on 0 may return either name, so display text must not rely on it.
            /// </summary>
            Setup0 = 0,
            Setup1 = 0,
            Setup2 = 1,
            Setup3 = 2,
            Setup4 = 3,
            Setup5 = 4,
            Setup6 = 5,
            Setup7 = 6,
            Setup8 = 7,
            Setup9 = 8,
            Setup10 = 9,
            Setup11 = 10,
            Setup12 = 11,
            Setup13 = 12,
            Setup14 = 13,
            Setup15 = 14,
            Setup16 = 15
        };

        /// <summary>
        /// リアルタイム録画の録画プログラム設定
        /// </summary>
        public enum RecProgram
        {
            /// <summary>
            /// Values are zero-based: the digit in each name is the value plus one, from Setup1 = 0
            /// to Setup8 = 7. A 1-based program number n therefore maps to value n - 1.
            /// </summary>
            Setup1 = 0,
            Setup2 = 1,
            Setup3 = 2,
            Setup4 = 3,
            Setup5 = 4,
            Setup6 = 5,
            Setup7 = 6,
            Setup8 = 7
        };

        /// <summary>
        /// リアルタイム録画の録画レート設定
        /// </summary>
        public enum RecRate
        {
            /// <summary>
            /// Up to SetupNt6000, each value matches the number after SetupNt, for example
            /// SetupNt0050 = 50. The list skips numbers such as 4 and 6 to 9. A raw rate not in the
            /// list casts to an unnamed value, for which Enum.IsDefined returns false.
            /// </summary>
            SetupNt0000 = 0,		/*  0*/
            SetupNt0001 = 1,		/*  1*/
            SetupNt0002 = 2,		/*  2*/
            SetupNt0003 = 3,		/*  3*/
            SetupNt0005 = 5,		/*  5*/
            SetupNt0010 = 10,	/* 10*/
            SetupNt0020 = 20,	/* 20*/
            SetupNt0030 = 30,	/* 30*/
            SetupNt0050 = 50,	/* 50*/
            SetupNt0100 = 100,	/* 100*/
            SetupNt0200 = 200,	/* 200*/
            SetupNt0300 = 300,	/* 300*/
            SetupNt0500 = 500,	/* 500*/
            SetupNt1000 = 1000,	/* 1000*/
            SetupNt1500 = 1500,	/* 1500*/
            SetupNt3000 = 3000,	/* 3000*/
            SetupNt6000 = 6000,	/* 6000*/
            /// <summary>
            /// These four special codes sit far above the largest numeric rate, 6000, so a check
            /// such as value &lt;= 6000 separates ordinary rates from them. SetupNtAuto is 65535,
            /// the largest value an unsigned 16-bit field can hold.
            /// </summary>
            SetupNtAll = 30000,
            SetupNtIFrame = 40000,
            SetupNtOn = 40001,
            SetupNtAuto = 65535
        };

        /// <summary>
        /// リアルタイム録画の録画時間設定
        /// </summary>
        public enum RecRecTimeNv2
        {
            /// <summary>
            /// Values cover 0 to 31, each used once, but the listing is not sorted. Value order
            /// follows duration for the timed members: Setup1sec = 1, Setup30sec = 13, Setup1min =
            /// 14, Setup60min = 29. Comparing raw values therefore compares lengths. SetupOff is 0,
            /// and SetupManual (30) and SetupContinue (31) sit above the timed range.
            /// </summary>
            SetupOff = 0,
            SetupContinue = 31,
            Setup30min = 26,
            Setup10min = 23,
            Setup5min = 18,
            Setup3min = 16,
            Setup1min = 14,
            Setup30sec = 13,
            Setup10sec = 10,
            Setup5sec = 5,
            Setup3sec = 3,
            Setup2sec = 2,
            Setup1sec = 1,
            Setup60min = 29,
            Setup50min = 28,
            Setup40min = 27,
            Setup20min = 25,
            Setup15min = 24,
            Setup9min = 22,
            Setup8min = 21,
            Setup7min = 20,
            Setup6min = 19,
            Setup4min = 17,
            Setup2min = 15,
            Setup20sec = 12,
            Setup15sec = 11,
            Setup9sec = 9,
            Setup8sec = 8,
            Setup7sec = 7,
            Setup6sec = 6,
            Setup4sec = 4,
            SetupManual = 30
        };

        /// <summary>
        /// リアルタイム録画開始モニタ
        /// </summary>
        public enum RecStartMoniNv2
        {
            /// <summary>
            /// No member has value 0, so default(RecStartMoniNv2) and a zero-filled field are
            /// unnamed values. Values 1 to 32 match the numbers in their names; 33 to 40 are the
            /// lettered set 4A to 4H, and 41 to 47 are the Mlt members.
            /// </summary>
            Setup1 = 1,
            Setup2 = 2,
            Setup3 = 3,
            Setup4 = 4,
            Setup5 = 5,
            Setup6 = 6,
            Setup7 = 7,
            Setup8 = 8,
            Setup9 = 9,
            Setup10 = 10,
            Setup11 = 11,
            Setup12 = 12,
            Setup13 = 13,
            Setup14 = 14,
            Setup15 = 15,
            Setup16 = 16,
            Setup17 = 17,
            Setup18 = 18,
            Setup19 = 19,
            Setup20 = 20,
            Setup21 = 21,
            Setup22 = 22,
            Setup23 = 23,
            Setup24 = 24,
            Setup25 = 25,
            Setup26 = 26,
            Setup27 = 27,
            Setup28 = 28,
            Setup29 = 29,
            Setup30 = 30,
            Setup31 = 31,
            Setup32 = 32,
            Setup4A = 33,
            Setup4B = 34,
            Setup4C = 35,
            Setup4D = 36,
            Setup4E = 37,
            Setup4F = 38,
            Setup4G = 39,
            Setup4H = 40,
            SetupMlt9 = 41,
            SetupMlt16A = 42,
            SetupMlt16B = 43,
            SetupMlt3WD = 44,
            SetupMlt6WD = 45,
            SetupMlt9WD = 46,
            SetupMlt16WD = 47,
            /// <summary>
            /// Sits one past the last Mlt member (47), so value &lt; SetupMAX bounds every member
            /// above it.
            /// </summary>
            SetupMAX = 48
        };

        /// <summary>
        /// モニタ表示の表示ステータス設定
        /// （2009.11.03：リクエストで設定値をcamera_state列挙型に統合）
        /// </summary>
        public enum RecStatusNv2
        {
            /// <summary>
            /// Only the first member has an explicit value, and the rest count up by one. Inserting
            /// a member in the middle would shift every later value and break any match against
            /// stored numbers.
            /// </summary>
            CAM_STATUS_NONE = 0,       /* 0*/    /* 通常画像表示中	 */
            CAM_STATUS_DISPLAY,                /* 1*/    /* 通常画像表示中	 */
            CAM_STATUS_AUTH_ERR,               /* 2*/    /* カメラ認証エラー	 */
            CAM_STATUS_SETTING,                /* 3*/    /* カメラ設定中	 */
            CAM_STATUS_LOST,                   /* 4*/    /* カメラ接続が失われた状態	 */
            CAM_STATUS_NOT_SUPPORT,            /* 5*/    /* 本機未対応｢カメラ種別｣	 */
            CAM_STATUS_CAM_ERR,                /* 6*/    /* カメラプロトコルエラー	 */
        }

        /// <summary>
        /// サマータイム切替設定
        /// </summary>
        public enum RecSummerSwitch
        {
            /// <summary>
            /// SetupAuto1 repeats the value 1 of SetupOn, while SetupAuto is 2. A raw 1 matches
            /// both SetupOn and SetupAuto1, and Enum.ToString on it may return either name. A
            /// comparison with SetupAuto1 is true exactly when the value equals SetupOn.
            /// </summary>
            SetupOff = 0,
            SetupOn = 1,
            SetupAuto = 2,
            SetupAuto1 = 1
        };

        /// <summary>
        /// システム情報（テレビ方式）設定
        /// </summary>
        public enum RecTelevisionEncodingTypes
        {
            /// <summary>
            /// No member is 0, so a default or zero-filled value is unnamed; NTSC is 1 and PAL is
            /// 2.
            /// </summary>
            NTSC = 1,
            PAL = 2
        };

        /// <summary>
        /// システム情報（時刻調整）設定
        /// </summary>
        public enum RecTimeAdj
        {
            /// <summary>
            /// Three states, 0 to 2, with SetupOff as the zero default.
            /// </summary>
            SetupOff = 0,
            SetupSlave = 1,
            SetupMaster = 2
        };

        /// <summary>
        /// システム情報（時刻調整）設定
        /// </summary>
        public enum RecTimeFormat
        {
            /// <summary>
            /// The two real members hold their hour counts directly, 24 and 12, so the value itself
            /// is the clock length. Dummy names 0, the default value.
            /// </summary>
            Dummy = 0,
            Setup24h = 24,
            Setup12h = 12
        };

        /// <summary>
        /// システム情報（データとして不正な値）設定
        /// </summary>
        public enum RecTimeInvalid
        {
            /// <summary>
            /// Only two numbers are named: Dummy is 0 and SetupInvalid is 99. Any other raw value
            /// cast to this enum is unnamed.
            /// </summary>
            Dummy = 0,
            SetupInvalid = 99
        };

        /// <summary>
        /// システム情報（時刻区分）設定
        /// </summary>
        public enum RecTimeZone
        {
            /// <summary>
            /// Values 0 to 32 are indexes into the offset list given in the inline comments, not
            /// offsets themselves; UTC±00:00 is 13. Non-hour offsets such as +05:45 take an index
            /// like any other, so arithmetic on the value does not yield an offset.
            /// </summary>
            SetupMinus1200 = 0,   /* UTC-12:00*/
            SetupMinus1100 = 1,   /* UTC-11:00*/
            SetupMinus1000 = 2,   /* UTC-10:00*/
            SetupMinus0900 = 3,   /* UTC-09:00*/
            SetupMinus0800 = 4,   /* UTC-08:00*/
            SetupMinus0700 = 5,   /* UTC-07:00*/
            SetupMinus0600 = 6,   /* UTC-06:00*/
            SetupMinus0500 = 7,   /* UTC-05:00*/
            SetupMinus0400 = 8,   /* UTC-04:00*/
            SetupMinus0330 = 9,   /* UTC-03:30*/
            SetupMinus0300 = 10,  /* UTC-03:00*/
            SetupMinus0200 = 11,  /* UTC-02:00*/
            SetupMinus0100 = 12,  /* UTC-01:00*/
            Setup0000 = 13,  /* UTC±00:00*/
            SetupPlus0100 = 14,  /* UTC+01:00*/
            SetupPlus0200 = 15,  /* UTC+02:00*/
            SetupPlus0300 = 16,  /* UTC+03:00*/
            SetupPlus0330 = 17,  /* UTC+03:30*/
            SetupPlus0400 = 18,  /* UTC+04:00*/
            SetupPlus0430 = 19,  /* UTC+04:30*/
            SetupPlus0500 = 20,  /* UTC+05:00*/
            SetupPlus0530 = 21,  /* UTC+05:30*/
            SetupPlus0545 = 22,  /* UTC+05:45*/
            SetupPlus0600 = 23,  /* UTC+06:00*/
            SetupPlus0630 = 24,  /* UTC+06:30*/
            SetupPlus0700 = 25,  /* UTC+07:00*/
            SetupPlus0800 = 26,  /* UTC+08:00*/
            SetupPlus0900 = 27,  /* UTC+09:00*/
            SetupPlus0930 = 28,  /* UTC+09:30*/
            SetupPlus1000 = 29,  /* UTC+10:00*/
            SetupPlus1100 = 30,  /* UTC+11:00*/
            SetupPlus1200 = 31,  /* UTC+12:00*/
            SetupPlus1300 = 32   /* UTC+13:00*/
        };
        /// <summary>
        /// システム情報（時刻区分）設定
        /// </summary>
        public enum RecTimeZoneNv2
        {
            /// <summary>
            /// Holds the same offsets as RecTimeZone plus UTC-04:30 at value 8, so every entry from
            /// UTC-04:00 on is one higher here. For example, UTC+09:00 is 27 in RecTimeZone and 28
            /// in this enum. Converting between the two must go by name; casting the raw value
            /// shifts the zone by one step from that point on.
            /// </summary>
            SetupMinus1200 = 0,   /* UTC-12:00*/
            SetupMinus1100 = 1,   /* UTC-11:00*/
            SetupMinus1000 = 2,   /* UTC-10:00*/
            SetupMinus0900 = 3,   /* UTC-09:00*/
            SetupMinus0800 = 4,   /* UTC-08:00*/
            SetupMinus0700 = 5,   /* UTC-07:00*/
            SetupMinus0600 = 6,   /* UTC-06:00*/
            SetupMinus0500 = 7,   /* UTC-05:00*/
            SetupMinus0430 = 8,   /* UTC-04:30*/
            SetupMinus0400 = 9,   /* UTC-04:00*/
            SetupMinus0330 = 10,  /* UTC-03:30*/
            SetupMinus0300 = 11,  /* UTC-03:00*/
            SetupMinus0200 = 12,  /* UTC-02:00*/
            SetupMinus0100 = 13,  /* UTC-01:00*/
            Setup0000 = 14,  /* UTC±00:00*/
            SetupPlus0100 = 15,  /* UTC+01:00*/
            SetupPlus0200 = 16,  /* UTC+02:00*/
            SetupPlus0300 = 17,  /* UTC+03:00*/
            SetupPlus0330 = 18,  /* UTC+03:30*/
            SetupPlus0400 = 19,  /* UTC+04:00*/
            SetupPlus0430 = 20,  /* UTC+04:30*/
            SetupPlus0500 = 21,  /* UTC+05:00*/
            SetupPlus0530 = 22,  /* UTC+05:30*/
            SetupPlus0545 = 23,  /* UTC+05:45*/
            SetupPlus0600 = 24,  /* UTC+06:00*/
            SetupPlus0630 = 25,  /* UTC+06:30*/
            SetupPlus0700 = 26,  /* UTC+07:00*/
            SetupPlus0800 = 27,  /* UTC+08:00*/
            SetupPlus0900 = 28,  /* UTC+09:00*/
            SetupPlus0930 = 29,  /* UTC+09:30*/
            SetupPlus1000 = 30,  /* UTC+10:00*/
            SetupPlus1100 = 31,  /* UTC+11:00*/
            SetupPlus1200 = 32,  /* UTC+12:00*/
            SetupPlus1300 = 33   /* UTC+13:00*/
        };

        /// <summary>
        /// 録画モード
        /// </summary>
        public enum RecType
        {
            /// <summary>
            /// Two modes, 0 and 1, with SetupQuick as the zero default.
            /// </summary>
            SetupQuick = 0,
            SetupAdvanced = 1
        };

        /// <summary>
        ///　年データ変数設定
        /// </summary>
        public enum RecYear
        {
            /// <summary>
            /// Apart from Dummy (0), each value equals its year, 2005 through 2034, so a year
            /// number casts straight to its member. A year outside that span casts to an unnamed
            /// value that Enum.IsDefined rejects.
            /// </summary>
            Dummy = 0,
            Setup2005 = 2005,
            Setup2006 = 2006,
            Setup2007 = 2007,
            Setup2008 = 2008,
            Setup2009 = 2009,
            Setup2010 = 2010,
            Setup2011 = 2011,
            Setup2012 = 2012,
            Setup2013 = 2013,
            Setup2014 = 2014,
            Setup2015 = 2015,
            Setup2016 = 2016,
            Setup2017 = 2017,
            Setup2018 = 2018,
            Setup2019 = 2019,
            Setup2020 = 2020,
            Setup2021 = 2021,
            Setup2022 = 2022,
            Setup2023 = 2023,
            Setup2024 = 2024,
            Setup2025 = 2025,
            Setup2026 = 2026,
            Setup2027 = 2027,
            Setup2028 = 2028,
            Setup2029 = 2029,
            Setup2030 = 2030,
            Setup2031 = 2031,
            Setup2032 = 2032,
            Setup2033 = 2033,
            Setup2034 = 2034
        };

        /// <summary>
        /// システム情報（解像度）設定
        /// </summary>
        public enum RecResolveNv3
        {
            /// <summary>
            /// Values are indexes 0 to 8 in the declared order. They carry no pixel counts, so any
            /// size must be looked up per member rather than computed from the value.
            /// </summary>
            SetupQVGA = 0,
            SetupVGA = 1,
            SetupSXVGA = 2,
            SetupQVGAW = 3,
            SetupHVGAW = 4,
            SetupHD = 5,
            SetupFHD = 6,
            SetupSVGA = 7,
            SetupQXGA = 8
        };

        /// <summary>
        /// 予約スケジュール登録設定
        /// （2009.11.03：リクエストで設定値をasched_onoff列挙型に統合）
        /// </summary>
        public enum RecSchRecNv2
        {
            /// <summary>
            /// Three values, 0 to 2, with SetupOff as the zero default.
            /// </summary>
            SetupOff = 0,
            SetupOn = 1,
            SetupAlways = 2
        };

        /// <summary>
        /// 予約スケジュールの動作スケジュール設定
        /// </summary>
        public enum RecScheduleNv3
        {
            /// <summary>
            /// Values are indexes: SETUP_SCHEDULE_1 is 0 and SETUP_SCHEDULE_2 is 1, each one below
            /// the digit in its name.
            /// </summary>
            SETUP_SCHEDULE_1 = 0,
            SETUP_SCHEDULE_2 = 1
        };

        /// <summary>
        /// システム情報（カメラ間隔）設定
        /// </summary>
        public enum RecSequence
        {
            /// <summary>
            /// The digit in each name is not its value: Setup1 is 0 and Setup4 is 1.
            /// </summary>
            Setup1 = 0,
            Setup4 = 1
        };

        /// <summary>
        /// アラームモニタ表示設定
        /// </summary>
        public enum RecSpotViewNv3
        {
            /// <summary>
            /// Two values, 0 and 1, with SETUP_ALMSPOT_CTRL as the zero default.
            /// </summary>
            SETUP_ALMSPOT_CTRL = 0,
            SETUP_ALMSPOT_FULL = 1
        };

        #endregion
        #endregion 

        /// <summary>
        /// オン/オフ設定
        /// </summary>
        public enum RecOnOff
        {
            /// <summary>
            /// Declared outside the regions above but still a nested member of RecProperties like
            /// the others. SetupOff is 0, the default.
            /// </summary>
            SetupOff = 0,
            SetupOn = 1
        };

    }
    #endregion
}
