/*
 * Builds, for a camera, a two-level lookup that turns stored property values into localized
 * display text. The outer Hashtable is keyed by an integer property type. Each inner Hashtable
 * maps a raw setting value, boxed as an int or a bool, to the word that wordCtrl.GetWord returns
 * for a word id. The static builder reads no instance state and makes new tables on each call, so
 * the caller owns the result. Several property types share one inner table object, either because
 * the same local is added twice or because an earlier outer entry is read back. The three
 * overrides supply the default admin name and password from SharedInstance and a fixed
 * property-type count.
 */
using System;
using System.Collections;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    // class PropCamera
    public partial class PropCamera : RegistCameraInfo
    {
        // Create Property String Table
        public static Hashtable CreatePropertyStringTable( WordingCtrl wordCtrl )
        {
            // Keys are boxed ints, and Hashtable compares keys with Equals, so a lookup must also
            // pass a boxed int: a boxed long 1 or a bool true will not find key 1 here. This one
            // inner table is later shared by outer types 23, 24, 39 and 40.
            Hashtable list_useLogin = new Hashtable();
            // Every value in every table comes from wordCtrl, so a null wordCtrl fails here with a
            // NullReferenceException before any table is returned.
            list_useLogin.Add( (int)1, wordCtrl.GetWord( ( int )CommonString.String_UseLogin_Use ) );
            list_useLogin.Add( (int)0, wordCtrl.GetWord( ( int )CommonString.String_UseLogin_NotUse ) );

            // Keys are -1 and every integer from 0 to 114 except 23, 24 and 26, which makes 113
            // entries; looking up one of those three returns null rather than text. Entries are
            // added out of numeric order, which has no effect, since a Hashtable keeps neither
            // insertion order nor key order.
            Hashtable list_serialImgQrt = new Hashtable();
            // Key -1 maps to the generic auto word and is the only negative key in any table built
            // here.
            list_serialImgQrt.Add((int)-1, wordCtrl.GetWord((int)CommonString.String_Auto));
            list_serialImgQrt.Add((int)0, wordCtrl.GetWord((int)CommonString.String_SerialImgQrt_1));
            list_serialImgQrt.Add((int)1, wordCtrl.GetWord((int)CommonString.String_SerialImgQrt_2));
            list_serialImgQrt.Add((int)2, wordCtrl.GetWord((int)CommonString.String_SerialImgQrt_3));
            list_serialImgQrt.Add((int)3, wordCtrl.GetWord((int)CommonString.String_SerialImgQrt_4));
            list_serialImgQrt.Add((int)4, wordCtrl.GetWord((int)CommonString.String_SerialImgQrt_5));
            // From key 5 on, words come from DocumentString rather than CommonString, and the word
            // ids do not follow the key numbers, so each pair must be read as written: key 12
            // takes ALM3095, while key 6 takes ALM3089.
            list_serialImgQrt.Add((int)5, wordCtrl.GetWord((int)DocumentString.String_ALM3088));
            list_serialImgQrt.Add((int)12, wordCtrl.GetWord((int)DocumentString.String_ALM3095));
            list_serialImgQrt.Add((int)13, wordCtrl.GetWord((int)DocumentString.String_ALM3096));
            list_serialImgQrt.Add((int)14, wordCtrl.GetWord((int)DocumentString.String_ALM3097));
            list_serialImgQrt.Add((int)15, wordCtrl.GetWord((int)DocumentString.String_ALM0922));
            list_serialImgQrt.Add((int)16, wordCtrl.GetWord((int)DocumentString.String_ALM3100));
            list_serialImgQrt.Add((int)17, wordCtrl.GetWord((int)DocumentString.String_ALM3101));
            list_serialImgQrt.Add((int)18, wordCtrl.GetWord((int)DocumentString.String_ALM3102));
            list_serialImgQrt.Add((int)19, wordCtrl.GetWord((int)DocumentString.String_ALM3103));
            list_serialImgQrt.Add((int)20, wordCtrl.GetWord((int)DocumentString.String_ALM3104));
            list_serialImgQrt.Add((int)21, wordCtrl.GetWord((int)DocumentString.String_ALM3105));
            list_serialImgQrt.Add((int)6, wordCtrl.GetWord((int)DocumentString.String_ALM3089));
            list_serialImgQrt.Add((int)7, wordCtrl.GetWord((int)DocumentString.String_ALM3090));
            list_serialImgQrt.Add((int)8, wordCtrl.GetWord((int)DocumentString.String_ALM3091));
            list_serialImgQrt.Add((int)9, wordCtrl.GetWord((int)DocumentString.String_ALM3092));
            list_serialImgQrt.Add((int)10, wordCtrl.GetWord((int)DocumentString.String_ALM3093));
            list_serialImgQrt.Add((int)11, wordCtrl.GetWord((int)DocumentString.String_ALM3094));
            // Hashtable.Add throws ArgumentException on a repeated key, so a new line whose key
            // collides with one already in this list, such as a second 31, makes the whole builder
            // throw.
            list_serialImgQrt.Add((int)25, wordCtrl.GetWord((int)DocumentString.String_ALM4026));
            list_serialImgQrt.Add((int)31, wordCtrl.GetWord((int)DocumentString.String_ALM4027));
            list_serialImgQrt.Add((int)27, wordCtrl.GetWord((int)DocumentString.String_ALM4028));
            list_serialImgQrt.Add((int)28, wordCtrl.GetWord((int)DocumentString.String_ALM4029));
            list_serialImgQrt.Add((int)29, wordCtrl.GetWord((int)DocumentString.String_ALM4030));
            list_serialImgQrt.Add((int)30, wordCtrl.GetWord((int)DocumentString.String_ALM4031));
            list_serialImgQrt.Add((int)62, wordCtrl.GetWord((int)DocumentString.String_ALM4032));
            list_serialImgQrt.Add((int)63, wordCtrl.GetWord((int)DocumentString.String_ALM4033));
            list_serialImgQrt.Add((int)64, wordCtrl.GetWord((int)DocumentString.String_ALM4034));
            list_serialImgQrt.Add((int)65, wordCtrl.GetWord((int)DocumentString.String_ALM4035));
            list_serialImgQrt.Add((int)66, wordCtrl.GetWord((int)DocumentString.String_ALM4036));
            list_serialImgQrt.Add((int)67, wordCtrl.GetWord((int)DocumentString.String_ALM4037));
            list_serialImgQrt.Add((int)68, wordCtrl.GetWord((int)DocumentString.String_ALM4038));
            list_serialImgQrt.Add((int)69, wordCtrl.GetWord((int)DocumentString.String_ALM4039));
            list_serialImgQrt.Add((int)70, wordCtrl.GetWord((int)DocumentString.String_ALM4040));
            list_serialImgQrt.Add((int)71, wordCtrl.GetWord((int)DocumentString.String_ALM4041));
            list_serialImgQrt.Add((int)72, wordCtrl.GetWord((int)DocumentString.String_ALM4042));
            list_serialImgQrt.Add((int)73, wordCtrl.GetWord((int)DocumentString.String_ALM4043));
            list_serialImgQrt.Add((int)74, wordCtrl.GetWord((int)DocumentString.String_ALM4044));
            list_serialImgQrt.Add((int)75, wordCtrl.GetWord((int)DocumentString.String_ALM4045));
            list_serialImgQrt.Add((int)76, wordCtrl.GetWord((int)DocumentString.String_ALM4046));
            list_serialImgQrt.Add((int)77, wordCtrl.GetWord((int)DocumentString.String_ALM4047));
            list_serialImgQrt.Add((int)78, wordCtrl.GetWord((int)DocumentString.String_ALM4048));
            list_serialImgQrt.Add((int)79, wordCtrl.GetWord((int)DocumentString.String_ALM4049));
            list_serialImgQrt.Add((int)80, wordCtrl.GetWord((int)DocumentString.String_ALM4050));
            list_serialImgQrt.Add((int)81, wordCtrl.GetWord((int)DocumentString.String_ALM4051));
            list_serialImgQrt.Add((int)32, wordCtrl.GetWord((int)DocumentString.String_ALM3098));
            list_serialImgQrt.Add((int)33, wordCtrl.GetWord((int)DocumentString.String_ALM3099));
            list_serialImgQrt.Add((int)34, wordCtrl.GetWord((int)DocumentString.String_ALM3855));
            list_serialImgQrt.Add((int)35, wordCtrl.GetWord((int)DocumentString.String_ALM3856));
            list_serialImgQrt.Add((int)36, wordCtrl.GetWord((int)DocumentString.String_ALM3857));
            list_serialImgQrt.Add((int)22, wordCtrl.GetWord((int)DocumentString.String_ALM3858));
            list_serialImgQrt.Add((int)37, wordCtrl.GetWord((int)DocumentString.String_ALM3859));
            list_serialImgQrt.Add((int)38, wordCtrl.GetWord((int)DocumentString.String_ALM3860));
            list_serialImgQrt.Add((int)39, wordCtrl.GetWord((int)DocumentString.String_ALM3861));
            list_serialImgQrt.Add((int)40, wordCtrl.GetWord((int)DocumentString.String_ALM49009));
            list_serialImgQrt.Add((int)41, wordCtrl.GetWord((int)DocumentString.String_ALM49008));
            list_serialImgQrt.Add((int)42, wordCtrl.GetWord((int)DocumentString.String_ALM49007));
            list_serialImgQrt.Add((int)43, wordCtrl.GetWord((int)DocumentString.String_ALM49006));
            list_serialImgQrt.Add((int)44, wordCtrl.GetWord((int)DocumentString.String_ALM3862));
            list_serialImgQrt.Add((int)45, wordCtrl.GetWord((int)DocumentString.String_ALM3863));
            list_serialImgQrt.Add((int)46, wordCtrl.GetWord((int)DocumentString.String_ALM3864));
            list_serialImgQrt.Add((int)47, wordCtrl.GetWord((int)DocumentString.String_ALM49010));
            list_serialImgQrt.Add((int)48, wordCtrl.GetWord((int)DocumentString.String_ALM3865));
            list_serialImgQrt.Add((int)53, wordCtrl.GetWord((int)DocumentString.String_ALM3875));
            list_serialImgQrt.Add((int)54, wordCtrl.GetWord((int)DocumentString.String_ALM3876));
            list_serialImgQrt.Add((int)56, wordCtrl.GetWord((int)DocumentString.String_ALM3877));
            list_serialImgQrt.Add((int)55, wordCtrl.GetWord((int)DocumentString.String_ALM3878));
            list_serialImgQrt.Add((int)57, wordCtrl.GetWord((int)DocumentString.String_ALM3879));
            list_serialImgQrt.Add((int)58, wordCtrl.GetWord((int)DocumentString.String_ALM3800));
            list_serialImgQrt.Add((int)59, wordCtrl.GetWord((int)DocumentString.String_ALM3801));
            list_serialImgQrt.Add((int)60, wordCtrl.GetWord((int)DocumentString.String_ALM3802));
            list_serialImgQrt.Add((int)61, wordCtrl.GetWord((int)DocumentString.String_ALM3803));
            list_serialImgQrt.Add((int)49, wordCtrl.GetWord((int)DocumentString.String_ALM3866));
            list_serialImgQrt.Add((int)50, wordCtrl.GetWord((int)DocumentString.String_ALM49011));
            list_serialImgQrt.Add((int)51, wordCtrl.GetWord((int)DocumentString.String_ALM3867));
            list_serialImgQrt.Add((int)52, wordCtrl.GetWord((int)DocumentString.String_ALM3868));
            list_serialImgQrt.Add((int)87, wordCtrl.GetWord((int)DocumentString.String_ALM3804));
            list_serialImgQrt.Add((int)88, wordCtrl.GetWord((int)DocumentString.String_ALM3805));
            list_serialImgQrt.Add((int)89, wordCtrl.GetWord((int)DocumentString.String_ALM3806));
            list_serialImgQrt.Add((int)90, wordCtrl.GetWord((int)DocumentString.String_ALM3807));
            list_serialImgQrt.Add((int)91, wordCtrl.GetWord((int)DocumentString.String_ALM3808));
            list_serialImgQrt.Add((int)92, wordCtrl.GetWord((int)DocumentString.String_ALM3809));
            list_serialImgQrt.Add((int)93, wordCtrl.GetWord((int)DocumentString.String_ALM3810));
            list_serialImgQrt.Add((int)94, wordCtrl.GetWord((int)DocumentString.String_ALM3811));
            list_serialImgQrt.Add((int)95, wordCtrl.GetWord((int)DocumentString.String_ALM3812));
            list_serialImgQrt.Add((int)96, wordCtrl.GetWord((int)DocumentString.String_ALM3813));
            list_serialImgQrt.Add((int)98, wordCtrl.GetWord((int)DocumentString.String_ALM3815));
            list_serialImgQrt.Add((int)100, wordCtrl.GetWord((int)DocumentString.String_ALM3817));
            list_serialImgQrt.Add((int)102, wordCtrl.GetWord((int)DocumentString.String_ALM3819));
            list_serialImgQrt.Add((int)104, wordCtrl.GetWord((int)DocumentString.String_ALM3821));
            list_serialImgQrt.Add((int)97, wordCtrl.GetWord((int)DocumentString.String_ALM3814));
            list_serialImgQrt.Add((int)99, wordCtrl.GetWord((int)DocumentString.String_ALM3816));
            list_serialImgQrt.Add((int)101, wordCtrl.GetWord((int)DocumentString.String_ALM3818));
            list_serialImgQrt.Add((int)103, wordCtrl.GetWord((int)DocumentString.String_ALM3820));
            list_serialImgQrt.Add((int)106, wordCtrl.GetWord((int)DocumentString.String_ALM3823));
            list_serialImgQrt.Add((int)107, wordCtrl.GetWord((int)DocumentString.String_ALM3824));
            list_serialImgQrt.Add((int)108, wordCtrl.GetWord((int)DocumentString.String_ALM3825));
            list_serialImgQrt.Add((int)109, wordCtrl.GetWord((int)DocumentString.String_ALM3826));
            list_serialImgQrt.Add((int)105, wordCtrl.GetWord((int)DocumentString.String_ALM3822));
            list_serialImgQrt.Add((int)111, wordCtrl.GetWord((int)DocumentString.String_ALM3828));
            list_serialImgQrt.Add((int)110, wordCtrl.GetWord((int)DocumentString.String_ALM3827));
            list_serialImgQrt.Add((int)112, wordCtrl.GetWord((int)DocumentString.String_ALM3829));
            list_serialImgQrt.Add((int)113, wordCtrl.GetWord((int)DocumentString.String_ALM3830));
            list_serialImgQrt.Add((int)114, wordCtrl.GetWord((int)DocumentString.String_ALM3831));
            list_serialImgQrt.Add((int)82, wordCtrl.GetWord((int)DocumentString.String_ALM4052));
            list_serialImgQrt.Add((int)83, wordCtrl.GetWord((int)DocumentString.String_ALM4053));
            list_serialImgQrt.Add((int)84, wordCtrl.GetWord((int)DocumentString.String_ALM4054));
            list_serialImgQrt.Add((int)85, wordCtrl.GetWord((int)DocumentString.String_ALM4055));
            list_serialImgQrt.Add((int)86, wordCtrl.GetWord((int)DocumentString.String_ALM4056));

            // Keys here are bools, not ints, so a caller holding the setting as 0 or 1 must
            // convert it to bool before the lookup, because a boxed int never equals a boxed bool.
            Hashtable list_bitRate = new Hashtable();
            list_bitRate.Add((bool)true, wordCtrl.GetWord((int)CommonString.String_BitRate_Use));
            list_bitRate.Add((bool)false, wordCtrl.GetWord((int)CommonString.String_BitRate_NotUse));

            // Keys 0 to 4 in order; any other value, such as 5, returns null.
            Hashtable list_frImgDispSize = new Hashtable();
            list_frImgDispSize.Add((int)0, wordCtrl.GetWord((int)CommonString.String_FrImgDispSize_VGA));
            list_frImgDispSize.Add((int)1, wordCtrl.GetWord((int)CommonString.String_FrImgDispSize_QVGA));
            list_frImgDispSize.Add((int)2, wordCtrl.GetWord((int)CommonString.String_FrImgDispSize_QQVGA));
            list_frImgDispSize.Add((int)3, wordCtrl.GetWord((int)CommonString.String_FrImgDispSize_1280x720));
            list_frImgDispSize.Add((int)4, wordCtrl.GetWord((int)CommonString.String_FrImgDispSize_1600x900));

            // keys 0-74 without 14, words numbered consecutively
            Hashtable list_prop11 = new Hashtable();
            // The loop makes 74 entries: keys 0 to 74 with 14 left out.
            for ( int key = 0; key <= 74; ++key )
            {
                // Skipping 14 leaves no entry for it, so a lookup of value 14 in this table
                // returns null.
                if ( key == 14 )
                {
                    continue;
                }
                // Keys above 14 shift down by one so that no word id is skipped. Key 13 gives
                // 11128013, key 15 gives 11128014, and key 74 gives 11128073, the last id read.
                // Without the minus one, id 11128014 would go unused and key 74 would read
                // 11128074.
                int wordId = ( key < 14 ) ? 11128000 + key : 11128000 + key - 1;
                // The explicit int cast keeps the boxed key an int, matching the int keys the
                // other tables use.
                list_prop11.Add( (int)key, wordCtrl.GetWord( wordId ) );
            }

            // Two entries, 0 and 1, both from DocumentString words.
            Hashtable list_auGain = new Hashtable();
            list_auGain.Add((int)0, wordCtrl.GetWord((int)DocumentString.String_AU_GAIN0));
            list_auGain.Add((int)1, wordCtrl.GetWord((int)DocumentString.String_AU_GAIN1));

            // Keys 0 to 4, each reading the DocumentString word with the same trailing digit.
            Hashtable list_focusSpmRange = new Hashtable();
            list_focusSpmRange.Add((int)0, wordCtrl.GetWord((int)DocumentString.String_DPD_AFTYPE0));
            list_focusSpmRange.Add((int)1, wordCtrl.GetWord((int)DocumentString.String_DPD_AFTYPE1));
            list_focusSpmRange.Add((int)2, wordCtrl.GetWord((int)DocumentString.String_DPD_AFTYPE2));
            list_focusSpmRange.Add((int)3, wordCtrl.GetWord((int)DocumentString.String_DPD_AFTYPE3));
            list_focusSpmRange.Add((int)4, wordCtrl.GetWord((int)DocumentString.String_DPD_AFTYPE4));

            // This table and the other list_prop tables pass literal word ids straight to GetWord
            // instead of enum members, so the word for each key is exactly the literal on its
            // line.
            Hashtable list_prop16 = new Hashtable();
            list_prop16.Add((int)0, wordCtrl.GetWord(10000680));
            list_prop16.Add((int)1, wordCtrl.GetWord(10000681));
            list_prop16.Add((int)2, wordCtrl.GetWord(10000682));

            // Keys 0 and 1 read 12010201 and 12010202.
            Hashtable list_prop17 = new Hashtable();
            list_prop17.Add((int)0, wordCtrl.GetWord(12010201));
            list_prop17.Add((int)1, wordCtrl.GetWord(12010202));

            // Shared by outer types 19, 27 and 41. Since all three hold the same object, changing
            // an entry through one type's table changes it for the other two.
            Hashtable list_prop19 = new Hashtable();
            list_prop19.Add((int)0, wordCtrl.GetWord(12110201));
            list_prop19.Add((int)1, wordCtrl.GetWord(12110202));
            list_prop19.Add((int)2, wordCtrl.GetWord(12110203));
            list_prop19.Add((int)3, wordCtrl.GetWord(12110204));

            // Keys 0 to 9 read ids 12110301 to 12110310, where the last two digits are the key
            // plus one. Keys 10 to 12 switch to the 121204xx range: key 10 reads 12120401 and key
            // 12 reads 12120403. Shared by outer types 20, 28 and 43.
            Hashtable list_prop20 = new Hashtable();
            list_prop20.Add((int)0, wordCtrl.GetWord(12110301));
            list_prop20.Add((int)1, wordCtrl.GetWord(12110302));
            list_prop20.Add((int)2, wordCtrl.GetWord(12110303));
            list_prop20.Add((int)3, wordCtrl.GetWord(12110304));
            list_prop20.Add((int)4, wordCtrl.GetWord(12110305));
            list_prop20.Add((int)5, wordCtrl.GetWord(12110306));
            list_prop20.Add((int)6, wordCtrl.GetWord(12110307));
            list_prop20.Add((int)7, wordCtrl.GetWord(12110308));
            list_prop20.Add((int)8, wordCtrl.GetWord(12110309));
            list_prop20.Add((int)9, wordCtrl.GetWord(12110310));
            list_prop20.Add((int)10, wordCtrl.GetWord(12120401));
            list_prop20.Add((int)11, wordCtrl.GetWord(12120402));
            list_prop20.Add((int)12, wordCtrl.GetWord(12120403));

            // Keys are 0 to 17 except 11, and the ids are not in key order: key 3 reads 12120213,
            // key 4 reads 12120204, key 14 reads 12120215 and key 17 reads 12120217. Each id from
            // 12120201 to 12120217 is used once. Shared by outer types 26 and 42.
            Hashtable list_prop26 = new Hashtable();
            // Key 17 is added first; the order of the Add calls changes neither lookups nor
            // enumeration.
            list_prop26.Add((int)17, wordCtrl.GetWord(12120217));
            list_prop26.Add((int)0, wordCtrl.GetWord(12120201));
            list_prop26.Add((int)1, wordCtrl.GetWord(12120202));
            list_prop26.Add((int)2, wordCtrl.GetWord(12120203));
            list_prop26.Add((int)3, wordCtrl.GetWord(12120213));
            list_prop26.Add((int)4, wordCtrl.GetWord(12120204));
            list_prop26.Add((int)5, wordCtrl.GetWord(12120214));
            list_prop26.Add((int)6, wordCtrl.GetWord(12120205));
            list_prop26.Add((int)7, wordCtrl.GetWord(12120206));
            list_prop26.Add((int)8, wordCtrl.GetWord(12120207));
            list_prop26.Add((int)9, wordCtrl.GetWord(12120208));
            list_prop26.Add((int)10, wordCtrl.GetWord(12120209));
            list_prop26.Add((int)12, wordCtrl.GetWord(12120210));
            list_prop26.Add((int)13, wordCtrl.GetWord(12120211));
            list_prop26.Add((int)14, wordCtrl.GetWord(12120215));
            list_prop26.Add((int)15, wordCtrl.GetWord(12120212));
            list_prop26.Add((int)16, wordCtrl.GetWord(12120216));

            // Two entries, 0 and 1, used only by outer type 56.
            Hashtable list_prop56 = new Hashtable();
            list_prop56.Add((int)0, wordCtrl.GetWord(12140201));
            list_prop56.Add((int)1, wordCtrl.GetWord(12140202));

            // Keys 0 to 3, used only by outer type 58.
            Hashtable list_prop58 = new Hashtable();
            list_prop58.Add((int)0, wordCtrl.GetWord(12140401));
            list_prop58.Add((int)1, wordCtrl.GetWord(12140402));
            list_prop58.Add((int)2, wordCtrl.GetWord(12140403));
            list_prop58.Add((int)3, wordCtrl.GetWord(12140404));

            // Keys 0 to 11 read ids 12110101 to 12110112, where the last two digits are the key
            // plus one; key 11 reads 12110112.
            Hashtable list_prop18 = new Hashtable();
            list_prop18.Add((int)0, wordCtrl.GetWord(12110101));
            list_prop18.Add((int)1, wordCtrl.GetWord(12110102));
            list_prop18.Add((int)2, wordCtrl.GetWord(12110103));
            list_prop18.Add((int)3, wordCtrl.GetWord(12110104));
            list_prop18.Add((int)4, wordCtrl.GetWord(12110105));
            list_prop18.Add((int)5, wordCtrl.GetWord(12110106));
            list_prop18.Add((int)6, wordCtrl.GetWord(12110107));
            list_prop18.Add((int)7, wordCtrl.GetWord(12110108));
            list_prop18.Add((int)8, wordCtrl.GetWord(12110109));
            list_prop18.Add((int)9, wordCtrl.GetWord(12110110));
            list_prop18.Add((int)10, wordCtrl.GetWord(12110111));
            list_prop18.Add((int)11, wordCtrl.GetWord(12110112));

            // Keys 0 to 7 read 12140820 plus the key, from 12140820 to 12140827. Shared by outer
            // types 31 and 46.
            Hashtable list_prop31 = new Hashtable();
            list_prop31.Add((int)0, wordCtrl.GetWord(12140820));
            list_prop31.Add((int)1, wordCtrl.GetWord(12140821));
            list_prop31.Add((int)2, wordCtrl.GetWord(12140822));
            list_prop31.Add((int)3, wordCtrl.GetWord(12140823));
            list_prop31.Add((int)4, wordCtrl.GetWord(12140824));
            list_prop31.Add((int)5, wordCtrl.GetWord(12140825));
            list_prop31.Add((int)6, wordCtrl.GetWord(12140826));
            list_prop31.Add((int)7, wordCtrl.GetWord(12140827));

            // Keys 0 and 1, shared by outer types 29 and 44.
            Hashtable list_prop29 = new Hashtable();
            list_prop29.Add((int)0, wordCtrl.GetWord(12140851));
            list_prop29.Add((int)1, wordCtrl.GetWord(12140852));

            // Keys 0 to 7 read 12141001 to 12141008, the key plus one in the last digit. Shared by
            // outer types 30 and 45.
            Hashtable list_prop30 = new Hashtable();
            list_prop30.Add((int)0, wordCtrl.GetWord(12141001));
            list_prop30.Add((int)1, wordCtrl.GetWord(12141002));
            list_prop30.Add((int)2, wordCtrl.GetWord(12141003));
            list_prop30.Add((int)3, wordCtrl.GetWord(12141004));
            list_prop30.Add((int)4, wordCtrl.GetWord(12141005));
            list_prop30.Add((int)5, wordCtrl.GetWord(12141006));
            list_prop30.Add((int)6, wordCtrl.GetWord(12141007));
            list_prop30.Add((int)7, wordCtrl.GetWord(12141008));

            // Keys 0 to 2, shared by outer types 32 and 47.
            Hashtable list_prop32 = new Hashtable();
            list_prop32.Add((int)0, wordCtrl.GetWord(12140840));
            list_prop32.Add((int)1, wordCtrl.GetWord(12140841));
            list_prop32.Add((int)2, wordCtrl.GetWord(12140842));

            // Keys 0 and 1, used only by outer type 22.
            Hashtable list_prop22 = new Hashtable();
            list_prop22.Add((int)0, wordCtrl.GetWord(12141051));
            list_prop22.Add((int)1, wordCtrl.GetWord(12141052));

            // Keys 1 to 8 with no entry for 0. The values are the key's own digits rather than
            // words from wordCtrl, so they are the same in every language.
            Hashtable list_anmFrame = new Hashtable();
            for ( int i = 1; i <= 8; ++i )
            {
                // For i = 3 the stored value is the string "3".
                list_anmFrame.Add( (int)i, i.ToString() );
            }

            // This table and list_mtConfigShow2 hold the same two words but are separate objects.
            // Outer types 59 and 60 therefore each own a table, and changing one leaves the other
            // as built.
            Hashtable list_mtConfigShow = new Hashtable();
            list_mtConfigShow.Add((bool)true, wordCtrl.GetWord((int)DocumentString.String_SHOWFLG0));
            list_mtConfigShow.Add((bool)false, wordCtrl.GetWord((int)DocumentString.String_SHOWFLG1));

            Hashtable list_mtConfigShow2 = new Hashtable();
            list_mtConfigShow2.Add((bool)true, wordCtrl.GetWord((int)DocumentString.String_SHOWFLG0));
            list_mtConfigShow2.Add((bool)false, wordCtrl.GetWord((int)DocumentString.String_SHOWFLG1));

            // Keys 0 to 5, used only by outer type 57.
            Hashtable list_mtPosistion = new Hashtable();
            list_mtPosistion.Add((int)0, wordCtrl.GetWord((int)DocumentString.String_MT_POS0));
            list_mtPosistion.Add((int)1, wordCtrl.GetWord((int)DocumentString.String_MT_POS1));
            list_mtPosistion.Add((int)2, wordCtrl.GetWord((int)DocumentString.String_MT_POS2));
            list_mtPosistion.Add((int)3, wordCtrl.GetWord((int)DocumentString.String_MT_POS3));
            list_mtPosistion.Add((int)4, wordCtrl.GetWord((int)DocumentString.String_MT_POS4));
            list_mtPosistion.Add((int)5, wordCtrl.GetWord((int)DocumentString.String_MT_POS5));

            // Keys 0 to 3 are added out of order: key 1 maps to the auto word, key 0 to off, key 2
            // to on and key 3 to the external word.
            Hashtable list_nightmode = new Hashtable();
            list_nightmode.Add((int)1, wordCtrl.GetWord((int)CommonString.String_NightMode_Auto));
            list_nightmode.Add((int)0, wordCtrl.GetWord((int)CommonString.String_NightMode_Off));
            list_nightmode.Add((int)2, wordCtrl.GetWord((int)CommonString.String_NightMode_On));
            list_nightmode.Add((int)3, wordCtrl.GetWord((int)CommonString.String_NightMode_Ext));

            // Keys 0 to 6 are not all used: keys 0 to 5 read 14028021 to 14028026.
            Hashtable list_prop61 = new Hashtable();
            list_prop61.Add((int)0, wordCtrl.GetWord(14028021));
            list_prop61.Add((int)1, wordCtrl.GetWord(14028022));
            list_prop61.Add((int)2, wordCtrl.GetWord(14028023));
            list_prop61.Add((int)3, wordCtrl.GetWord(14028024));
            list_prop61.Add((int)4, wordCtrl.GetWord(14028025));
            list_prop61.Add((int)5, wordCtrl.GetWord(14028026));

            // list_prop64 and list_AOVLInfoVisible repeat the true/false pair of the two tables
            // above, again as separate objects, for outer types 64 and 68.
            Hashtable list_prop64 = new Hashtable();
            list_prop64.Add((bool)true, wordCtrl.GetWord((int)DocumentString.String_SHOWFLG0));
            list_prop64.Add((bool)false, wordCtrl.GetWord((int)DocumentString.String_SHOWFLG1));

            Hashtable list_AOVLInfoVisible = new Hashtable();
            list_AOVLInfoVisible.Add((bool)true, wordCtrl.GetWord((int)DocumentString.String_SHOWFLG0));
            list_AOVLInfoVisible.Add((bool)false, wordCtrl.GetWord((int)DocumentString.String_SHOWFLG1));

            // After key 0 the keys run opposite to the ids: key 1 reads 12610905 and key 4 reads
            // 12610902. Reordering these lines by id would change which word each value shows.
            Hashtable list_prop8 = new Hashtable();
            list_prop8.Add((int)0, wordCtrl.GetWord(12610901));
            list_prop8.Add((int)1, wordCtrl.GetWord(12610905));
            list_prop8.Add((int)2, wordCtrl.GetWord(12610904));
            list_prop8.Add((int)3, wordCtrl.GetWord(12610903));
            list_prop8.Add((int)4, wordCtrl.GetWord(12610902));

            // Keys 0 and 1 read 12140880 and 12140881.
            Hashtable list_prop9 = new Hashtable();
            list_prop9.Add((int)0, wordCtrl.GetWord(12140880));
            list_prop9.Add((int)1, wordCtrl.GetWord(12140881));

            // Keys 0, 1 and 6 read 10000203 to 10000205, while keys 2 to 5 read 10000180 to
            // 10000183. Key 6 therefore shows a word from the first range, not one that follows
            // key 5's.
            Hashtable list_prop53 = new Hashtable();
            list_prop53.Add((int)0, wordCtrl.GetWord(10000203));
            list_prop53.Add((int)1, wordCtrl.GetWord(10000204));
            list_prop53.Add((int)6, wordCtrl.GetWord(10000205));
            list_prop53.Add((int)2, wordCtrl.GetWord(10000180));
            list_prop53.Add((int)3, wordCtrl.GetWord(10000181));
            list_prop53.Add((int)4, wordCtrl.GetWord(10000182));
            list_prop53.Add((int)5, wordCtrl.GetWord(10000183));

            // Keys 0 and 1, used only by outer type 21.
            Hashtable list_prop21 = new Hashtable();
            list_prop21.Add((int)0, wordCtrl.GetWord(10000330));
            list_prop21.Add((int)1, wordCtrl.GetWord(10000331));

            // Each key of the outer table is a property type, and each value is the inner table
            // for that type. The keys used are 0, 4, 5, 8, 9, 11, 12, 15 to 24, 26 to 33, 39 to
            // 47, 53, 55 to 61, 64 and 68. Any other type, such as 1, looks up to null.
            Hashtable propertyTable = new Hashtable();
            // Type 0 gets the largest inner table, with 113 entries.
            propertyTable.Add((int)0, list_serialImgQrt);
            propertyTable.Add((int)4, list_bitRate);
            propertyTable.Add((int)5, list_frImgDispSize);
            propertyTable.Add((int)11, list_prop11);
            propertyTable.Add((int)12, list_auGain);
            propertyTable.Add((int)15, list_focusSpmRange);
            propertyTable.Add((int)16, list_prop16);
            propertyTable.Add((int)17, list_prop17);
            propertyTable.Add((int)18, list_prop18);
            propertyTable.Add((int)19, list_prop19);
            propertyTable.Add((int)20, list_prop20);
            // Types 23 and 24 share the single login table, so both show the same words for values
            // 1 and 0.
            propertyTable.Add((int)23, list_useLogin);
            propertyTable.Add((int)24, list_useLogin);
            propertyTable.Add((int)27, list_prop19);
            propertyTable.Add((int)28, list_prop20);
            propertyTable.Add((int)26, list_prop26);
            propertyTable.Add((int)31, list_prop31);
            propertyTable.Add((int)29, list_prop29);
            propertyTable.Add((int)30, list_prop30);
            propertyTable.Add((int)32, list_prop32);
            propertyTable.Add((int)33, list_anmFrame);
            // These lines read back entries added above through the indexer, so they must stay
            // after those Adds. If 23 were not yet present, the indexer would return null, and 39
            // would be stored with a null table instead of the call throwing. Each read-back value
            // is the same object, not a copy: 39 shares list_useLogin, 41 shares list_prop19, 42
            // shares list_prop26, and so on.
            propertyTable.Add((int)39, propertyTable[(int)23]);
            propertyTable.Add((int)40, propertyTable[(int)24]);
            propertyTable.Add((int)41, propertyTable[(int)27]);
            propertyTable.Add((int)43, propertyTable[(int)28]);
            propertyTable.Add((int)42, propertyTable[(int)26]);
            propertyTable.Add((int)46, propertyTable[(int)31]);
            propertyTable.Add((int)44, propertyTable[(int)29]);
            propertyTable.Add((int)45, propertyTable[(int)30]);
            propertyTable.Add((int)47, propertyTable[(int)32]);
            // Type 55 uses the night-mode table, whose keys are 0 to 3.
            propertyTable.Add((int)55, list_nightmode);
            propertyTable.Add((int)56, list_prop56);
            propertyTable.Add((int)57, list_mtPosistion);
            propertyTable.Add((int)58, list_prop58);
            propertyTable.Add((int)59, list_mtConfigShow);
            propertyTable.Add((int)60, list_mtConfigShow2);
            propertyTable.Add((int)61, list_prop61);
            propertyTable.Add((int)64, list_prop64);
            propertyTable.Add((int)68, list_AOVLInfoVisible);
            propertyTable.Add((int)8, list_prop8);
            propertyTable.Add((int)9, list_prop9);
            propertyTable.Add((int)53, list_prop53);
            propertyTable.Add((int)21, list_prop21);
            propertyTable.Add((int)22, list_prop22);
            // The caller receives freshly built tables that hold the values GetWord returned
            // during this call.
            return propertyTable;
        }

        // Method : Get Default Admin User Name
        public override string GetDefaultAdminUserName()
        {
            // Returns the SharedInstance value unchanged, with no logic added here.
            return SharedInstance.DefaultAdminUserNameCamGARSAVIK;
        }

        // Method : Get Default Admin Password
        public override string GetDefaultAdminPassword()
        {
            // Returns the SharedInstance value unchanged, in the same way as the user name above.
            return SharedInstance.DefaultAdminPasswordCamGARSAVIK;
        }

        // Method : Get Maximum Property Type Count
        protected override int GetMaximumPropertyTypeCount()
        {
            // A fixed count. Every outer key that CreatePropertyStringTable adds, the highest
            // being 68, is below it.
            return 77;
        }
    }
}
