namespace Lorvolin.Bus.AdminConsole.AcDocument {
    /// <summary>
    /// Holds only static lookup tables for the selectable options of each camera setting. A *_TBL
    /// array holds display labels and the matching *_VAL array holds the numbers sent to or read
    /// from the device. Index i of a label table goes with index i of its value table, so both must
    /// keep the same length and order. The arrays are public, static and writable, so changing an
    /// element changes it for every reader.
    /// </summary>
    public class SaSetupCsv502 {

        /// <summary>
        /// The private constructor stops instances from being created; all members are used through
        /// the type name.
        /// </summary>
        private SaSetupCsv502() { }

        //Time Display  [SYSTEM][UcTimeDisp]
        public static string[] UCTIMEDISP_502_TBL = {
		    SaCamStrData.TXT_15002502,				//Local time
		    SaCamStrData.TXT_15002501,				//UTC
		    SaCamStrData.TXT_15001001				//OFF
	    };

        //Summer Time [SYSTEM][UcSummerTime]
        public static string[] UCSUMMERTIME_502_TBL = {
		    SaCamStrData.TXT_15002512,    //ON
		    SaCamStrData.TXT_15002511     //OFF
	    };

        //Event Alarm [SYSTEM][UcEventAlarm]
        public static string[] UCEVENTALARM_502_TBL = {
		    SaCamStrData.TXT_15002521,    //Use VMD
		    SaCamStrData.TXT_12010702     //OFF
	    };

        //Mobile mode reverse record transmit interval [SYSTEM][HSdRecInterval]
        public static string[] HSDRECINTERVAL_502_TBL = {
		    SaCamStrData.TXT_01FPS,						//1 fps
		    SaCamStrData.TXT_02FPS,						//2 fps
		    SaCamStrData.TXT_033FPS,					//3 fps
		    SaCamStrData.TXT_05FPS,						//5 fps
		    SaCamStrData.TXT_1FPS						//10 fps
	    };

        //Scene change precedence VGA Resolution [SYSTEM][HSdRecInterval]
        public static int[] HSDRECINTERVAL_502_VAL = {
            10000,      //1 fps	   10000:Reverse record transmit interval 10000msec
            5000,	    //2 fps	   5000:Reverse record transmit interval 5000msec
            3000,	    //3 fps	   3000:Reverse record transmit interval 3000msec
            2000,       //5 fps	   2000:Reverse record transmit interval 2000msec
            1000,       //10 fps   1000:Reverse record transmit interval 1000msec
        };

        //Scene change precedence VGA Resolution [SYSTEM][UcSdRecResolution]
        public static string[] UCSDRECRESOLUTION_502_TBL = (new string[]{
		    SaCamStrData.TXT_12030802,					//Wide
		    SaCamStrData.TXT_12030801, 					//Vga
		    SaCamStrData.TXT_14000704					//HD
	    });
        /// <summary>
        /// Codes are not contiguous (1, 2, 6). The value has to be taken from this array by the
        /// selected index.
        /// </summary>
        public static int[] UCSDRECRESOLUTION_502_VAL = {
            1,  //Wide:CAPTURE_VGA_WIDE
            2,  //Vga :CAPTURE_VGA_NORMAL
            6   //HD  :CAPTURE_HD
        };


        //For High-resolution VGA [SYSTEM][UcSdRecResolution2]
        public static string[] UCSDRECRESOLUTION2_502_TBL = (new string[] {
            SaCamStrData.TXT_12030802,			            //Wide
            SaCamStrData.TXT_12030801,			            //Vga	
            SaCamStrData.TXT_14000704,			            //HD
            SaCamStrData.TXT_14000705			            //Same as JPEG
        });

        /// <summary>
        /// The first three codes match UCSDRECRESOLUTION_502_VAL; this table only adds code 9 at
        /// the end, for the fourth label.
        /// </summary>
        public static int[] UCSDRECRESOLUTION2_502_VAL = {
            1,	    //Wide		CAPTURE_VGA_WIDE
            2,	    //Vga		CAPTURE_VGA_NORMAL
            6,	    //HD		CAPTURE_HD
            9	    //Same as JPEG	BUF_ID_STILL_RECORD_2ND
        };

        //MPEG4 bandwidth control [SYSTEM][UHMPEGBANDWIDTH]
        public static string[] UHMPEGBANDWIDTH_502_TBL = (new string[] {
		    SaCamStrData.TXT_12120201,					//60Kbps	
		    SaCamStrData.TXT_12120202,					//80Kbps	
		    SaCamStrData.TXT_12120203,					//128Kbps	
		    SaCamStrData.TXT_16000281,					//192Kbps	
		    SaCamStrData.TXT_12120204,					//256Kbps	
		    SaCamStrData.TXT_16000282,					//384Kbps	
		    SaCamStrData.TXT_12120205,					//512Kbps	
		    SaCamStrData.TXT_12120206,					//1Mbps		
		    SaCamStrData.TXT_12120207,					//2Mbps		
		    SaCamStrData.TXT_12120208,					//4Mbps		
		    SaCamStrData.TXT_12120209,					//8Mbps		
		    SaCamStrData.TXT_16000283,					//9Mbps
		    SaCamStrData.TXT_16000284,					//10Mbps
		    SaCamStrData.TXT_15002531,					//15Mbps
		    SaCamStrData.TXT_15002532       			//30Mbps
	    });

        /// <summary>
        /// Each code is the index + 1, so 60Kbps sends 1 and 30Mbps sends 15. Fifteen entries must
        /// stay aligned with UHMPEGBANDWIDTH_502_TBL.
        /// </summary>
        public static int[] UHMPEGBANDWIDTH_502_VAL = {
		    1,			//60Kbps
		    2,			//80Kbps
		    3,			//128Kbps
		    4,			//192Kbps
		    5,			//256Kbps
		    6,			//384Kbps
		    7,			//512Kbps
		    8,			//1Mbps
		    9,			//2Mbps
		    10,			//4Mbps
		    11,			//8Mbps
		    12,			//9Mbps
		    13,			//10Mbps
		    14,			//15Mbps
		    15			//30Mbps
	    };

        //MPEG4 I-VOP record interval [SYSTEM][UHMPEGIVOP]
        public static string[] UHMPEGIVOP_502_TBL = {
		    SaCamStrData.TXT_15002541,					//correspond to frame rate(60)
		    SaCamStrData.TXT_15002542,					//correspond to frame rate(30)
		    SaCamStrData.TXT_15002543,					//correspond to frame rate(20)
		    SaCamStrData.TXT_15002544,					//correspond to frame rate(10)
		    SaCamStrData.TXT_15002545,					//correspond to frame rate(5)
		    SaCamStrData.TXT_15002546,					//correspond to frame rate(2.5)
		    SaCamStrData.TXT_15002547,					//correspond to frame rate(2)
		    SaCamStrData.TXT_15002548, 	   				//correspond to frame rate(1)
	    };

        /// <summary>
        /// Each code is the index + 1, for eight I-VOP interval choices. The labels run from the
        /// highest frame rate down to the lowest.
        /// </summary>
        public static int[] UHMPEGIVOP_502_VAL = {
		    1,		//correspond to frame rate(60)
		    2,		//correspond to frame rate(30)
		    3,		//correspond to frame rate(20)
		    4,		//correspond to frame rate(10)
		    5,		//correspond to frame rate(5)
		    6,		//correspond to frame rate(2.5)
		    7,		//correspond to frame rate(2)
		    8,		//correspond to frame rate(1)
	    };

        //Using sound [SYSTEM][UcUseVoice]
        public static string[] UCUSEVOICE_502_TBL = {
		    SaCamStrData.TXT_15001001,					//OFF
		    SaCamStrData.TXT_12140102,					//ALC-MIN
		    SaCamStrData.TXT_12140103,					//ALC-MIDDLE
		    SaCamStrData.TXT_15002551,					//ALC-HIGH
		    SaCamStrData.TXT_15002552					//FIXED
	    };

        //Audio intermittent transmission time [SYSTEM][UcSendInterval]
        public static string[] UCSENDINTERVAL_502_TBL = (new string[] {
		    SaCamStrData.TXT_15002561,					//3sec
		    SaCamStrData.TXT_15002562,					//5sec
		    SaCamStrData.TXT_15002563,					//10sec
		    SaCamStrData.TXT_15002564					//20sec
	    });
        /// <summary>
        /// Here the code equals the index, and 0..3 stand for 3, 5, 10 and 20 seconds.
        /// </summary>
        public static int[] UCSENDINTERVAL_502_VAL = {
		    0,		//3sec
		    1,		//5sec
		    2,		//10sec
		    3		//20sec
	    };

        //(8xx model only)Audio intermittent transmission time [SYSTEM][UcSendInterval]
        public static string[] UCSENDINTERVAL_502_8xx_TBL = (new string[] {
		    SaCamStrData.TXT_15002561,					//3sec
		    SaCamStrData.TXT_15002562,					//5sec
		    SaCamStrData.TXT_15002575,					//7sec
		    SaCamStrData.TXT_15002563,					//10sec
		    SaCamStrData.TXT_15002564					//30sec
	    });
        /// <summary>
        /// The 8xx variant places 7sec at index 2, so codes 2 and 3 mean different durations than
        /// in UCSENDINTERVAL_502_VAL. Pick the table that matches the model.
        /// </summary>
        public static int[] UCSENDINTERVAL_502_8xx_VAL = {
		    0,		//3sec
		    1,		//5sec
		    2,		//7sec
		    3,		//10sec
		    4	    //30sec
	    };

        //Sound output time [SYSTEM][UcVoiceOutInterval](DLNA)
        public static string[] UCVOICEOUTINTERVAL_502_TBL = (new string[] {
		    SaCamStrData.TXT_15002571,							//2sec
		    SaCamStrData.TXT_15002572,							//5sec
		    SaCamStrData.TXT_15002573,							//10sec
		    SaCamStrData.TXT_15002574							//30sec
	    });

        //Sound output time [SYSTEM][UcVoiceOutInterval](IPhone)
        public static string[] UCVOICEOUTINTERVAL_502_8xx_TBL = (new string[] {
		    SaCamStrData.TXT_15002575,							//7sec
		    SaCamStrData.TXT_15002571,							//2sec
		    SaCamStrData.TXT_15002572,							//5sec
		    SaCamStrData.TXT_15002573,							//10sec
		    SaCamStrData.TXT_15002574							//30sec
	    });

        /// <summary>
        /// Index-paired with UCVOICEOUTINTERVAL_502_8xx_TBL; both hold five entries. Converting a
        /// device value back to a label goes through an index search here, so these values must
        /// stay distinct.
        /// </summary>
        public static int[] UCVOICEOUTINTERVAL_502_8xx_VAL = {
		    2,				//2sec
		    4,				//4sec
		    5,				//5sec
		    6,				//6sec
		    7				//7sec
	    };

        //Terminal alarm
        public static string[] UCTERMINALALARM_502_TBL = (new string[]{
		    SaCamStrData.TXT_16000321,							//NO
		    SaCamStrData.TXT_16000322,							//NC
		    SaCamStrData.TXT_16000323,							//NO-Maint
	    });
        /// <summary>
        /// These codes have gaps (0, 1, 4), so the list position cannot be used as the device
        /// value. Selecting index 2 sends 4.
        /// </summary>
        public static int[] UCTERMINALALARM_502_VAL = {
            0,											//NO
		    1,											//NC
		    4											//NO-Maint
	    };
        public static string[] UCTERMINALALARM2_502_TBL = (new string[]{
		    SaCamStrData.TXT_16000321,							//NO
		    SaCamStrData.TXT_16000322,							//NC
		    SaCamStrData.TXT_16000324,							//NC-Maint
	    });
        /// <summary>
        /// This variant shares codes 0 and 1 with the other terminal alarm tables, but its third
        /// entry sends 2.
        /// </summary>
        public static int[] UCTERMINALALARM2_502_VAL = {
		    0,											//NO
		    1,											//NC
		    2											//NC-Maint
	    };
        public static string[] UCTERMINALALARM3_502_TBL = (new string[]{
		    SaCamStrData.TXT_16000321,							//NO
		    SaCamStrData.TXT_16000322,							//NC
		    SaCamStrData.TXT_16000325,							//OPEN
		    SaCamStrData.TXT_16000326,							//SHORT
	    });
        /// <summary>
        /// Codes 0, 1, 3 and 5; index 3 sends 5. A device value of 2 or 4 has no entry in this
        /// table, so a reverse lookup finds no index.
        /// </summary>
        public static int[] UCTERMINALALARM3_502_VAL = {
		    0,											//NO
		    1,											//NC
		    3,											//open
		    5											// short
	    };
        //Alarm function
        public static string[] UCALARM_502_TBL = (new string[] {
		    SaCamStrData.TXT_15002581,					//General
		    SaCamStrData.TXT_15002582					//AID function
	    });

        //Alarm enable conditions [SYSTEM][UcVmdSensitivity]
        public static string[] UCVMDSENSITIVITY_502_TBL1 = (new string[] {
		    SaCamStrData.TXT_P1,						//P1
            SaCamStrData.TXT_P2,						//P2
		    SaCamStrData.TXT_P3,						//P3
		    SaCamStrData.TXT_P4,						//P4
		    SaCamStrData.TXT_P5,						//P5
		    SaCamStrData.TXT_P6,						//P6
		    SaCamStrData.TXT_P7,						//P7
		    SaCamStrData.TXT_P8,						//P8
		    SaCamStrData.TXT_P9,						//P9
		    SaCamStrData.TXT_P10,						//P10
		    SaCamStrData.TXT_P11,						//P11
		    SaCamStrData.TXT_P12,						//P12
		    SaCamStrData.TXT_P13,						//P13
		    SaCamStrData.TXT_P14,						//P14	
		    SaCamStrData.TXT_P15						//P15		
	    });
        /// <summary>
        /// Codes 1..15 are each the index + 1, paired with the P1..P15 labels.
        /// </summary>
        public static int[] UCVMDSENSITIVITY_502_VAL1 = {
		    1,											//P1
		    2,											//P2
		    3,											//P3
		    4,											//P4
		    5,											//P5
		    6,											//P6
		    7,											//P7
		    8,											//P8
		    9,											//P9																	
		    10,											//P10
		    11,											//P11
		    12,											//P12
		    13,											//P13
		    14,											//P14
		    15											//P15
	    };

        /// <summary>
        /// Same P1..P15 labels as UCVMDSENSITIVITY_502_TBL1, kept as a separate array so each can
        /// be changed on its own.
        /// </summary>
        public static string[] UCVMDSENSITIVITY_502_TBLA = {
		    SaCamStrData.TXT_P1,						//P1
            SaCamStrData.TXT_P2,						//P2
		    SaCamStrData.TXT_P3,						//P3
		    SaCamStrData.TXT_P4,						//P4
		    SaCamStrData.TXT_P5,						//P5
		    SaCamStrData.TXT_P6,						//P6
		    SaCamStrData.TXT_P7,						//P7
		    SaCamStrData.TXT_P8,						//P8
		    SaCamStrData.TXT_P9,						//P9
		    SaCamStrData.TXT_P10,						//P10
		    SaCamStrData.TXT_P11,						//P11
		    SaCamStrData.TXT_P12,						//P12
		    SaCamStrData.TXT_P13,						//P13
		    SaCamStrData.TXT_P14,						//P14
		    SaCamStrData.TXT_P15						//P15			
	    };

        /// <summary>
        /// Same 1..15 codes as UCVMDSENSITIVITY_502_VAL1; they are paired with
        /// UCVMDSENSITIVITY_502_TBLA.
        /// </summary>
        public static int[] UCVMDSENSITIVITY_502_VALA =  {
		    1,											//P1
		    2,											//P2
		    3,											//P3
		    4,											//P4
		    5,											//P5
		    6,											//P6
		    7,											//P7
		    8,											//P8
		    9,											//P9
		    10,											//P10
		    11,											//P11
		    12,											//P12
		    13,											//P13
		    14,											//P14
		    15											//P15				
	    };

        //WDR [SYSTEM][UcAGC]
        public static string[] UCAGC_502_TBL = (new string[]{
		    SaCamStrData.TXT_15001001,					//OFF
		    SaCamStrData.TXT_15002623,					//WEAK
		    SaCamStrData.TXT_15002622,					//MID
		    SaCamStrData.TXT_15002621					//STRONG
	    });

        //White Balance [SYSTEM][WhBl, UcWhiteBal]*suffix
        public static string[] WH_BL_502_TBL = {
		    SaCamStrData.TXT_15001001,					//OFF
		    SaCamStrData.TXT_15001002,					//ON
		    SaCamStrData.TXT_16000301,					//Mode1
            SaCamStrData.TXT_16000302,					//Mode2
		    SaCamStrData.TXT_16000303					//Mode3
	    };

        /// <summary>
        /// The code equals the index: 0 is OFF, 1 is ON and 2..4 are the three modes.
        /// </summary>
        public static int[] WH_BL_502_VAL = {
		    0,											//OFF
            1,											//ON
		    2,											//Mode1
		    3,											//Mode2
		    4											//Mode3
	    };

        //White Balance [PRESET][UcWhiteBal]
        public static string[] UCWHITEBAL_502_TBL = (new string[] {
		    SaCamStrData.TXT_12660703,					//ATW
            SaCamStrData.TXT_12660701,					//Mode1
            SaCamStrData.TXT_12660702					//Mode2
	    });

        //Preset Mode 1-2-3 [SYSTEM][PMode1_23]*suffix
        public static string[] PMODE1_23_502_TBL = {
		    SaCamStrData.TXT_15001001,					//OFF
		    SaCamStrData.TXT_12690102,					//ON(MODE1)
		    SaCamStrData.TXT_12690101					//ON(MODE2)
	    };

        /// <summary>
        /// These codes start at 1, not 0, so the device value for a selected index is index + 1.
        /// For example, index 0 (OFF) sends 1.
        /// </summary>
        public static int[] PMODE1_23_502_VAL = {
		    1,											//OFF
		    2,											//ON
		    3											//ON
	    };

        //Character size [SYSTEM][UcCharSize]
        public static string[] UCCHARSIZE_502_TBL = {
		    SaCamStrData.TXT_15001903,					//SMALL
		    SaCamStrData.TXT_15001902,					//MIDDLE
		    SaCamStrData.TXT_15001901					//LARGE
	    };

        /// <summary>
        /// The code equals the index, running from small (0) to large (2).
        /// </summary>
        public static int[] UCCHARSIZE_502_VAL = {
		    0,											//Small size
		    1,											//Middle size
		    2											//Large size
	    };

        //Automatic electronic shutter setting [SYSTEM][UcAlcElc, UcBrightness]
        public static string[] UCALCELC_502_TBL = (new string[]{
		    SaCamStrData.TXT_15001401,
		    SaCamStrData.TXT_15001402,
		    SaCamStrData.TXT_15001403,
		    SaCamStrData.TXT_16000290
	    });

        //Shutter speed setting [SYSTEM][UcFixShutter]
        public static string[] UCFIXSHUTTER_502_TBL = (new string[]{
		    SaCamStrData.TXT_15001001,
		    SaCamStrData.TXT_16000291,
		    SaCamStrData.TXT_16000292,
		    SaCamStrData.TXT_16000293,
		    SaCamStrData.TXT_16000294,
		    SaCamStrData.TXT_16000295,
		    SaCamStrData.TXT_16000296,
		    SaCamStrData.TXT_16000297,
		    SaCamStrData.TXT_16000298,	
		    SaCamStrData.TXT_16000299
	    });

        /// <summary>
        /// The code equals the index; 0 is automatic and 1..9 are fixed shutter speeds in the order
        /// of UCFIXSHUTTER_502_TBL.
        /// </summary>
        public static int[] UCFIXSHUTTER_502_VAL = {
		    0,		//AUTO
		    1,		//Manual:150s	<1/120s when set NTSC>
		    2,		//Manual:100s	<1/100s when set PAL>
		    3,		//Manual:120	
		    4,		//Manual:250	
		    5,		//Manual:500	
		    6,		//Manual:1000	
		    7,		//Manual:2000	
		    8,		//Manual:3000	
		    9		//Manual:6000	
	    };

        //SENS-UP setting [SYSTEM][UcSensUp]
        public static string[] UCSENSUP_502_TBL = (new string[]{
		    SaCamStrData.TXT_15001001,
		    SaCamStrData.TXT_15001101,
		    SaCamStrData.TXT_15001102,
		    SaCamStrData.TXT_15001103,
		    SaCamStrData.TXT_15001104,
		    SaCamStrData.TXT_15001105,
	    });

        //Automatic enhancement level [SYSTEM][UcThreshold]
        public static string[] UCTHRESHOLD_502_TBL = (new string[] {
		    SaCamStrData.TXT_P1,
		    SaCamStrData.TXT_P2,
		    SaCamStrData.TXT_P3,
		    SaCamStrData.TXT_P4,
		    SaCamStrData.TXT_P5,
		    SaCamStrData.TXT_P6,
		    SaCamStrData.TXT_P7,
		    SaCamStrData.TXT_P8,
		    SaCamStrData.TXT_P9,
		    SaCamStrData.TXT_P10
	    });


        //Security  setting [SYSTEM][UcKind]
        public static string[] SYSTEM_UCKIND_502_TBL = {
		    SaCamStrData.TXT_14000101,					//Man
		    SaCamStrData.TXT_14000102					//Woman
	    };

        //ON or OFF setting [SYSTEM][suffix], [SERVER][suffix]
        public static string[] ON_OFF_502_TBL = {
		    SaCamStrData.TXT_15001001,					//OFF
		    SaCamStrData.TXT_15001002					//ON
	    };

        //OFF or ON setting [SYSTEM][suffix], [SERVER][suffix]
        public static string[] OFF_ON_502_TBL = {
		    SaCamStrData.TXT_15001002,					//ON
		    SaCamStrData.TXT_15001001,					//OFF
	    };

        //Server access [SYSTEM][SsServerAccess]
        public static string[] SSERVERACCESS_502_TBL = (new string[] {
		    SaCamStrData.TXT_15003112,					//20 min
		    SaCamStrData.TXT_15003118,					//30 min
		    SaCamStrData.TXT_15003121,					//60 min
		    SaCamStrData.TXT_15003122,					//120 min
		    SaCamStrData.TXT_15003127,					//360 min
		    SaCamStrData.TXT_15003129   				//720 min
	    });

        //Long period alarm background picture transmission interval [SYSTEM][LtcIntL]
        public static string[] LTCINTL_502_TBL = (new string[] {
		    SaCamStrData.TXT_15003102,
		    SaCamStrData.TXT_15003103,
		    SaCamStrData.TXT_15003104,
		    SaCamStrData.TXT_15003105,
		    SaCamStrData.TXT_15003106,
		    SaCamStrData.TXT_15003107,
		    SaCamStrData.TXT_15003108,
		    SaCamStrData.TXT_15003109,
		    SaCamStrData.TXT_15003110,
		    SaCamStrData.TXT_15003111,
		    SaCamStrData.TXT_15003112,
		    SaCamStrData.TXT_15003113,
		    SaCamStrData.TXT_15003114,
		    SaCamStrData.TXT_15003115,
		    SaCamStrData.TXT_15003116,
		    SaCamStrData.TXT_15003117,
		    SaCamStrData.TXT_15003118,
		    SaCamStrData.TXT_15003119,
		    SaCamStrData.TXT_15003120,
		    SaCamStrData.TXT_15003121,
		    SaCamStrData.TXT_15003122,
		    SaCamStrData.TXT_15003123,
		    SaCamStrData.TXT_15003124,
		    SaCamStrData.TXT_15003125,
		    SaCamStrData.TXT_15003126,
		    SaCamStrData.TXT_15003127,
		    SaCamStrData.TXT_15003128,
		    SaCamStrData.TXT_15003129,
	    });

        /// <summary>
        /// Intervals in milliseconds, in ascending order, paired by index with the 28 labels in
        /// LTCINTL_502_TBL. For example, 60000 is 1 minute, 3600000 is 1 hour and 86400000 is 24
        /// hours.
        /// </summary>
        public static int[] LTCINTL_502_VAL = (new int[] {
		    1000,
		    2000,
		    3000,
		    4000,
		    5000,
		    6000,
		    10000,	
		    15000,	
		    20000,	
		    30000,	
		    60000,	
		    120000,
		    180000,	
		    240000,	
		    300000,
		    360000,	
		    600000,								
		    900000,
		    1200000,
		    1800000,
		    3600000,
		    5400000,
		    7200000,
		    10800000,
		    14400000,
		    21600000,
		    43200000,
		    86400000
		});

        //Scene change/Motion detection transmission extension interval [SYSTEM][SpostAlarmGetInt]
        public static int[] SPOSTALARMGETINT_502_VAL = {
            10000,      //10sec      10000:Reverse record transmit interval 10000msec
            5000,	    //5sec	   5000:Reverse record transmit interval 5000msec
            3000,	    //3sec	   3000:Reverse record transmit interval 3000msec
            2000,       //2sec	   2000:Reverse record transmit interval 2000msec
            1000,       //1sec	   1000:Reverse record transmit interval 1000msec
        };

        //Number of periodical notification before VERITIME-OVER [SYSTEM][UhFtpPostNum]
        public static string[] UHFTPPOSTNUM_502_TBL = (new string[] {
		    SaCamStrData.TXT_12330513,		//OFF
		    SaCamStrData.TXT_12330514,		//1
		    SaCamStrData.TXT_12330515,		//2
		    SaCamStrData.TXT_12330516,		//3
		    SaCamStrData.TXT_12330517,		//4
		    SaCamStrData.TXT_12330518,		//5
		    SaCamStrData.TXT_12330519,		//6
		    SaCamStrData.TXT_12330520,		//7
		    SaCamStrData.TXT_12330521,		//8
		    SaCamStrData.TXT_12330501,		//9
		    SaCamStrData.TXT_12330502,		//10
		    SaCamStrData.TXT_12330503,		//20
		    SaCamStrData.TXT_12330504,		//30
		    SaCamStrData.TXT_12330505,		//50
		    SaCamStrData.TXT_12330506,		//100
		    SaCamStrData.TXT_12330507,		//200
		    SaCamStrData.TXT_12330508,		//300
		    SaCamStrData.TXT_12330509,		//500
		    SaCamStrData.TXT_12330510,		//1000
		    SaCamStrData.TXT_12330511		//2000

	    });

        /// <summary>
        /// Twenty entries, one for each label in UHFTPPOSTNUM_502_TBL, paired by index. The values
        /// do not follow the label text, so a lookup must read this array and not compute from the
        /// position.
        /// </summary>
        public static int[] UHFTPPOSTNUM_502_VAL = (new int[] {
		    1,
		    2,
		    3,
		    4,
		    5,
		    6,
		    7,
		    8,
		    9,
		    10,
		    20,
		    30,
		    50,
		    100,
		    200,
		    300,
		    500,
		    1000,
		    2000,
		    3000
	    });

	    //VMD alarm:[SYSTEM][suffix]
        //28000 series only
        public static string[] UCVMDALARM_502_TBL = (new string[] {
		    SaCamStrData.TXT_15001001,		//OFF
		    SaCamStrData.TXT_15001002		//ON
	    });


	    //Picture setting
        public static string[] UCPICTUREMODE_TBL = (new string[] {
		    SaCamStrData.TXT_16000101,		//Text
		    SaCamStrData.TXT_16000102,		//Photo
		    SaCamStrData.TXT_16000103		//Bright
	    });

        /// <summary>
        /// The codes start at 1, so Text, the first label, sends 1.
        /// </summary>
        public static int[] UCPICTUREMODE_VAL = (new int[] {
		    1,				// Text
		    2,				// Photo
		    3				// Bright
	    });

        //[35000004] Picture setting secondlinek
        public static string[] UCTRANSMITMODE_TBL = (new string[] {
		    SaCamStrData.TXT_16000111,		//1080i/1080p/1080sF
		    SaCamStrData.TXT_16000112,		//720p
	    });

        /// <summary>
        /// 0 selects the 1080 family and 1 selects 720p.
        /// </summary>
        public static int[] UCTRANSMITMODE_VAL = (new int[] {
		    0,				// 1080i/1080p/1080sF
		    1				// 720p
	    });

        //MEGA-SD (serries model only)
        public static string[] UCMEGASD_TBL = (new string[] {
		    SaCamStrData.TXT_15001001,		//OFF
		    SaCamStrData.TXT_15001002		//ON
	    });
        /// <summary>
        /// 0 is OFF and 1 is ON, in the same order as the labels.
        /// </summary>
        public static int[] UCMEGASD_VAL = (new int[] {
		    0,			//OFF
		    1			//ON
	    });

        //Image mode / Black-and-white switching level (for retrofitting AW-RH770)
        public static string[] UCBLACKWHITELEVEL_TBL = (new string[] 
        {
            SaCamStrData.TXT_16000262,		//Normal
            SaCamStrData.TXT_16000261		//Extra
	    });
        /// <summary>
        /// 0 is Normal and 1 is Extra, matching the label order.
        /// </summary>
        public static int[] UCBLACKWHITELEVEL_VAL = (new int[]
            {
                0,			//Normal
                1		    //Extra
            });

        //[35000005] Delay time of EXT/INT switching 
        public static string[] UCBLACKWHITETIME_TBL = (new string[] {
		    SaCamStrData.TXT_15003103,		//short
		    SaCamStrData.TXT_15003108,		//middle
		    SaCamStrData.TXT_15003111,		//long
		    SaCamStrData.TXT_15003112,		//Fixed(off)
	    });
        /// <summary>
        /// Codes 0..2 run from short to long delay, and 3 is the fixed (off) setting.
        /// </summary>
        public static int[] UCBLACKWHITETIME_VAL = (new int[] {
		    0,		    //short
		    1,		    //middle
		    2,		    //long
		    3		    //off
	    });


	    // Back focus
        public static string[] UCBACKFOCUS_TBL = (new string[] {
		    SaCamStrData.TXT_16000143,		//AUTO
		    SaCamStrData.TXT_16000141,		//0.5
		    SaCamStrData.TXT_16000142,		//0.3
	    });
        /// <summary>
        /// 0 is AUTO; 1 and 2 follow the label order 0.5 then 0.3.
        /// </summary>
        public static int[] UCBACKFOCUS_VAL = (new int[]
        {
                0,			//AUTO
                1,		    //0.5
                2		    //0.3
        });

	    //STABILIZER:[SYSTEM][suffix]
        public static string[] UCSTABILIZER_TBL = 
        {
		
            SaCamStrData.TXT_15001001,      //OFF
		    SaCamStrData.TXT_15001002       //ON
        };

        //XML/Control result log:[SYSTEM][suffix]
        public static string[] UCXMLINFO_TBL = {
		    SaCamStrData.TXT_15001001,  //OFF
		    SaCamStrData.TXT_15001002   //ON
	    };

        /// <summary>
        /// 0 is OFF and 1 is ON.
        /// </summary>
        public static int[] UCXMLINFO_VAL = {
		    0,  //OFF
		    1   //ON
	    };

        //Multi-screen Frame Interval Time
        public static string[] UHINTERVAL_TBL = {
		    SaCamStrData.TXT_15003102,  //16msec
		    SaCamStrData.TXT_15003103   //33msec
	    };

        //[SYSTEM][UhInterval]
        public static int[] UHINTERVAL_VAL = {
		    1,      // 16msec
		    2		// 33msec
	    };

        //Face detection information addition
        public static string[] UCFACE_TBL = {
		    SaCamStrData.TXT_15001001,  //OFF
		    SaCamStrData.TXT_15001002   //ON
	    };

        //[SYSTEM][UcFace]
        public static int[] UCFACE_VAL = {
		    0,      //OFF
		    1		//ON
	    };

        //DNR [SYSTEM][UcDnr]
        public static string[] UCDNR_502_TBL = {
		    SaCamStrData.TXT_16000262,		//Normal
		    SaCamStrData.TXT_16000261       //Extra
	    };

        //Mike sensitivity setting(Except 27102,8xx Model)
        public static string[] UCMIKESENSITIVITY_502_TBL = {
		    SaCamStrData.TXT_16000311,		//Normal
		    SaCamStrData.TXT_16000312,		//0dB
		    SaCamStrData.TXT_16000313,		//-3dB
		    SaCamStrData.TXT_16000314,		//-6dB
		    SaCamStrData.TXT_16000315,		//-9dB
		    SaCamStrData.TXT_16000316,		//-12dB
		    SaCamStrData.TXT_16000317,		//-15dB
	    };
        /// <summary>
        /// The code equals the index; 0 is Normal and 1..6 run from 0dB down to -15dB in 3dB steps.
        /// </summary>
        public static int[] UCMIKESENSITIVITY_502_VAL = {
		    0,		    //Normal
		    1,		    //0dB
		    2,		    //-3dB
		    3,		    //-6dB
		    4,		    //-9dB
		    5,		    //-12dB
		    6 		    //-15dB
	    };

        //Frame rate control[SYSTEM][UcFrameRate]
        public static string[] UCFRAMERATE_502_TBL = {
		    SaCamStrData.TXT_15004261,		//0.1sec 
		    SaCamStrData.TXT_15004262,		//0.3sec
		    SaCamStrData.TXT_15004263,		//0.5sec
		    SaCamStrData.TXT_15004264,		//0.75sec
		    SaCamStrData.TXT_15004265,		//1.0sec
		    SaCamStrData.TXT_15004266,		//1.5sec
		    SaCamStrData.TXT_15004267,		//2.0sec
		    SaCamStrData.TXT_15004268,		//3.0sec
	    };
        /// <summary>
        /// Values are in milliseconds, for example 750 for 0.75 sec and 3000 for 3.0 sec.
        /// </summary>
        public static int[] UCFRAMERATE_502_VAL = {
		    100,		        //0.1sec
		    300,		        //0.3sec
		    500,		        //0.5sec
		    750,		        //0.75sec
		    1000,		        //1.0sec
		    1500,		        //1.5sec
		    2000,		        //2.0sec
		    3000		        //3.0sec
	    };

        // status transmission interval[Input/Output terminal](Except moving image compensation models)
        public static string[] SDISTQUANTCTRL_502_TBL = {
		    SaCamStrData.TXT_12611102,		//0.1sec
		    SaCamStrData.TXT_12611103,		//0.3sec 
		    SaCamStrData.TXT_12611104,		//0.5sec
		    SaCamStrData.TXT_16000331,		//0.75sec
		    SaCamStrData.TXT_12611105,		//1.0sec
		    SaCamStrData.TXT_16000332,		//1.5sec
		    SaCamStrData.TXT_12611106,		//2.0sec
		    SaCamStrData.TXT_12611107,		//3.0sec
		    SaCamStrData.TXT_12611108,		//5.0sec
		    SaCamStrData.TXT_16000333,		//10.0sec
		    SaCamStrData.TXT_12611101		//OFF
	    };

        /// <summary>
        /// 65535 is the largest unsigned 16-bit value and lies far outside the 1..10 range. It is
        /// the code paired with the final OFF label. Any new interval goes before it, so OFF stays
        /// last in both arrays.
        /// </summary>
        public static int[] SDISTQUANTCTRL_502_VAL = {
		    1,			//0.1sec
		    2,			//0.3sec
		    3,			//0.5sec
		    4,			//0.75sec
		    5,			//1sec
		    6,			//1.5sec
		    7,			//2sec
		    8,			//3sec
		    9,			//5sec
		    10,			//10sec
		    65535		//OFF	
	    };
    }
}
