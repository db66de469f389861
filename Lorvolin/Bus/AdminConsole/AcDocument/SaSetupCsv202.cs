/*
 * Holds fixed lookup data for a setup document as public static arrays. Each string array lists
 * display texts taken from SaCamStrData constants. For many settings, an int array of the same
 * length follows it and gives the number for each text position. Apart from a private constructor
 * there are no methods; the only behaviour is the static field initializers filling every array.
 * Text order does not follow the numbering of the constant names (UCSUMMERTIME_TBL puts
 * TXT_12010402 before TXT_12010401), so position, not key number, links a text to its value. A few
 * tables open with TXT_SPACE, which shifts every later entry one place.
 */
namespace Lorvolin.Bus.AdminConsole.AcDocument
{
  /// <summary>
  /// Every field is public static and none is readonly, so all callers share one instance of each
  /// array. Writing an element, or assigning a new array to a field, changes what every later
  /// reader sees. When a _TBL array has a matching _VAL array, keep both the same length and in
  /// matching order. Inserting or moving an entry in one without the other shifts every later
  /// pairing by one place.
  /// </summary>
  public class SaSetupCsv202
  {

    /* 12010201-12010203*/
      public static string[] UCTIMEDISP_TBL = { 
                                                SaCamStrData.TXT_12010201,
                                                SaCamStrData.TXT_12010202,
                                                SaCamStrData.TXT_12010203
                                              };
      
    /* 12010301-12010305*/
      public static string[] UCDISPLAYFORMAT_TBL = {
                                                    SaCamStrData.TXT_12010301,
                                                    SaCamStrData.TXT_12010302,
                                                    SaCamStrData.TXT_12010303,
                                                    SaCamStrData.TXT_12010304,
                                                    SaCamStrData.TXT_12010305
                                                   };

      /* 12010401-12010402*/
      public static string[] UCSUMMERTIME_TBL = { 
                                                    SaCamStrData.TXT_12010402,
                                                    SaCamStrData.TXT_12010401
                                                };

      /* 12010501-12010502*/
      public static string[] UCLED_TBL = { 
                                            SaCamStrData.TXT_12010502,
                                            SaCamStrData.TXT_12010501
                                         };
      
      /* 12010601-12010604*/
      public static string[] UCCHARPOSITION_TBL = { 
                                                      SaCamStrData.TXT_12010601,
                                                      SaCamStrData.TXT_12010602,
                                                      SaCamStrData.TXT_12010603,
                                                      SaCamStrData.TXT_12010604
                                                  };
      
      /* 12010701-12010702*/
      public static string[] UCEVENTALARM_TBL = { 
                                                  SaCamStrData.TXT_12010701,
                                                  SaCamStrData.TXT_12010702
                                                };
      
      /* 12010901-12010902*/
      public static string[] UCPLUGINDL_TBL = { 
                                                SaCamStrData.TXT_12010902,
                                                SaCamStrData.TXT_12010901
                                              };
      
      /* 12020101-12020102*/
      public static string[] UCTIMEREGULATION_TBL = { 
                                                      SaCamStrData.TXT_12020101,
                                                      SaCamStrData.TXT_12020102
                                                    };
      
      /* 12030101-12030102*/
      public static string[] UHSDCARD_TBL = { 
                                              SaCamStrData.TXT_12030102,
                                              SaCamStrData.TXT_12030101
                                            };
      
      /* 12030201-12030205*/
      public static string[] UHNOTICERATIO_TBL = { 
                                                      SaCamStrData.TXT_12030205,
                                                      SaCamStrData.TXT_12030204,
                                                      SaCamStrData.TXT_12030203,
                                                      SaCamStrData.TXT_12030202,
                                                      SaCamStrData.TXT_12030201
                                                 };
      
      /// <summary>
      /// Five numbers for the five entries of UHNOTICERATIO_TBL. The text table lists its keys in
      /// reverse, 12030205 down to 12030201, while these values ascend. So position 0 pairs
      /// TXT_12030205 with 2 and position 4 pairs TXT_12030201 with 50. Going from a stored number
      /// back to a text means searching this array: 20 is found at index 3, which selects
      /// TXT_12030202.
      /// </summary>
      public static int[] UHNOTICERATIO_VAL = { 2, 5, 10, 20, 50 };

      /* 12030301-12030303*/
      public static string[] UCSDRECMODE_TBL = { 
                                                  SaCamStrData.TXT_12030301,
                                                  SaCamStrData.TXT_12030302,
                                                  SaCamStrData.TXT_12030303                                      
                                               };

      /* 12030401-12030402*/
      public static string[] UCSDRECPTN_TBL = { 
                                              SaCamStrData.TXT_12030402,
                                              SaCamStrData.TXT_12030401                                      
                                              };

      /// <summary>
      /// Unlike the neighbouring tables, this one has no key-range comment above it. It uses the
      /// named constants TXT_01FPS to TXT_1FPS rather than numbered ones. Its five entries line up
      /// with the five numbers of HSDRECINTERVAL_VAL just below.
      /// </summary>
      public static string[] HSDRECINTERVAL_TBL = {
                                              SaCamStrData.TXT_01FPS,
                                              SaCamStrData.TXT_02FPS,
                                              SaCamStrData.TXT_033FPS,
                                              SaCamStrData.TXT_05FPS,
                                              SaCamStrData.TXT_1FPS
                                          };

      /// <summary>
      /// The values descend 10, 5, 3, 2, 1, while the texts appear as TXT_01FPS, TXT_02FPS,
      /// TXT_033FPS, TXT_05FPS, TXT_1FPS. So TXT_033FPS at position 2 pairs with 3, and TXT_1FPS at
      /// position 4 pairs with 1. Reordering either array alone would attach every text to a
      /// different number.
      /// </summary>
      public static int[] HSDRECINTERVAL_VAL = { 10, 5, 3, 2, 1 };

      /* 12030801-12030802*/
      public static string[] UCSDRECRESOLUTION_TBL = { 
                                              SaCamStrData.TXT_12030802,
                                              SaCamStrData.TXT_12030801
                                              };

      /* 14011101-14011102*/
      public static string[] UCALMLOG_TBL = { 
                                                SaCamStrData.TXT_14011102,
                                                SaCamStrData.TXT_14011101
                                            };
      
      /* 14011301-14011302*/
      public static string[] UCLOCALLOG_TBL = { 
                                                SaCamStrData.TXT_14011302,
                                                SaCamStrData.TXT_14011301
                                              };

      /* 14011501-14011502*/
      public static string[] UCFTPLOG_TBL = { 
                                            SaCamStrData.TXT_14011502,
                                            SaCamStrData.TXT_14011501
                                          };

      /* 12110101-12110112*/
      public static string[] UHJPEGINTERVAL_TBL = { 
                                                    SaCamStrData.TXT_12110101,
                                                    SaCamStrData.TXT_12110102,
                                                    SaCamStrData.TXT_12110103,
                                                    SaCamStrData.TXT_12110104,
                                                    SaCamStrData.TXT_12110105,
                                                    SaCamStrData.TXT_12110106,
                                                    SaCamStrData.TXT_12110107,
                                                    SaCamStrData.TXT_12110108,
                                                    SaCamStrData.TXT_12110109,
                                                    SaCamStrData.TXT_12110110,
                                                    SaCamStrData.TXT_12110111,
                                                    SaCamStrData.TXT_12110112
                                                  };

      /// <summary>
      /// Twelve ascending values for UHJPEGINTERVAL_TBL, whose keys 12110101 to 12110112 run in the
      /// same order. So TXT_12110105 at position 4 pairs with 100. The steps are uneven (10 to 20
      /// to 33, and later 1500 to 3000), so no formula on the position reproduces a value; it must
      /// be read from this array.
      /// </summary>
      public static int[] UHJPEGINTERVAL_VAL = {10, 20, 33, 50, 100, 200, 300, 500, 600, 1000, 1500, 3000};
    
      /* 12110201-12110202*/
      public static string[] UHJPEGRESOLUTION_TBL = { 
                                                      SaCamStrData.TXT_12110202,
                                                      SaCamStrData.TXT_12110201
                                                   };

      /* 12110301-12110310*/
      public static string[] UHJPEGQUALITY_TBL = { 
                                                    SaCamStrData.TXT_12110301,
                                                    SaCamStrData.TXT_12110302,
                                                    SaCamStrData.TXT_12110303,
                                                    SaCamStrData.TXT_12110304,
                                                    SaCamStrData.TXT_12110305,
                                                    SaCamStrData.TXT_12110306,
                                                    SaCamStrData.TXT_12110307,
                                                    SaCamStrData.TXT_12110308,
                                                    SaCamStrData.TXT_12110309,
                                                    SaCamStrData.TXT_12110310
                                                 };

      /* 12120101-12120102*/
      public static string[] UHMPEGTRANSMIT_TBL = { 
                                                  SaCamStrData.TXT_12120102,
                                                  SaCamStrData.TXT_12120101
                                                 };
      
      /* 12120201-12120209*/
      public static string[] UHMPEGBANDWIDTH_TBL = { 
                                                    SaCamStrData.TXT_12120201,
                                                    SaCamStrData.TXT_12120202,
                                                    SaCamStrData.TXT_12120203,
                                                    SaCamStrData.TXT_12120204,
                                                    SaCamStrData.TXT_12120205,
                                                    SaCamStrData.TXT_12120206,
                                                    SaCamStrData.TXT_12120207,
                                                    SaCamStrData.TXT_12120208,
                                                    SaCamStrData.TXT_12120209
                                                   };

      /* 12120301-12120302*/
      public static string[] UHMPEGRESOLUTION_TBL = { 
                                                      SaCamStrData.TXT_12120302,
                                                      SaCamStrData.TXT_12120301
                                                    };

      /* 12120401-12120403*/
      public static string[] UHMPEGQUALITY_TBL = { 
                                                    SaCamStrData.TXT_12120403,
                                                    SaCamStrData.TXT_12120402,
                                                    SaCamStrData.TXT_12120401
                                                  };

      /* 12120501-12120505*/
      public static string[] UHMPEGIVOP_TBL = { 
                                                SaCamStrData.TXT_12120501,
                                                SaCamStrData.TXT_12120502,
                                                SaCamStrData.TXT_12120503,
                                                SaCamStrData.TXT_12120504,
                                                SaCamStrData.TXT_12120505
                                              };

      /// <summary>
      /// Five values for UHMPEGIVOP_TBL, whose keys 12120501 to 12120505 are in order. Each value
      /// equals its position plus one, so position 2 (TXT_12120503) gives 3.
      /// </summary>
      public static int[] UHMPEGIVOP_VAL = {1, 2, 3, 4, 5};      
      /// <summary>
      /// Holds the same five numbers as UHMPEGIVOP_VAL but is a separate array object, so a change
      /// written into one is not seen through the other. No text table in this class carries the
      /// _cnv130 name, so the entries it lines up with are not fixed here.
      /// </summary>
      public static int[] UHMPEGIVOP_cnv130_VAL = {1, 2, 3, 4, 5};      

      /* 15002541-15002548*/
      public static string[] UHMPEGIVOP_202_TBL = { 
                                                SaCamStrData.TXT_15002541,
                                                SaCamStrData.TXT_15002542,
                                                SaCamStrData.TXT_15002543,
                                                SaCamStrData.TXT_15002544,
                                                SaCamStrData.TXT_15002545,
                                                SaCamStrData.TXT_15002546,
                                                SaCamStrData.TXT_15002547,
                                                SaCamStrData.TXT_15002548
                                              };

      /// <summary>
      /// Eight values for UHMPEGIVOP_202_TBL, whose keys 15002541 to 15002548 run in order while
      /// the numbers do not. The first three positions give 6, 7 and 8, and the last five give 1 to
      /// 5. So TXT_15002544 at position 3 pairs with 1, and a stored 7 is found at position 1,
      /// selecting TXT_15002542. The closing run 1 to 5 covers the same numbers as UHMPEGIVOP_VAL.
      /// </summary>
      public static int[] UHMPEGIVOP_202_VAL = {6,7,8,1,2,3,4,5};      

      /* 12120601-12120603*/
      public static string[] UHMPEGUNIMULTI_TBL = { 
                                                  SaCamStrData.TXT_12120601,
                                                  SaCamStrData.TXT_12120602,
                                                  SaCamStrData.TXT_12120603
                                                };

      /// <summary>
      /// Three values for UHMPEGUNIMULTI_TBL in the order 0, 2, 1, which is not ascending.
      /// TXT_12120602 at position 1 pairs with 2, and TXT_12120603 at position 2 pairs with 1.
      /// Because position and value differ after the first entry, a stored number cannot be used
      /// directly as an index into the text table.
      /// </summary>
      public static int[] UHMPEGUNIMULTI_VAL = {0, 2, 1};      

      /* 15004251-15004252*/
      public static string[] UCFRAMERATEPRIORITY_TBL = { 
                                                       SaCamStrData.TXT_15004251,
                                                       SaCamStrData.TXT_15004252
                                                     };

      /// <summary>
      /// Two values for UCFRAMERATEPRIORITY_TBL, each equal to its position: 0 for TXT_15004251 and
      /// 1 for TXT_15004252.
      /// </summary>
      public static int[] UCFRAMERATEPRIORITY_VAL = {0, 1};      

      /* 15004261-15004268*/
      public static string[] UCFRAMERATE_TBL = { 
                                                   SaCamStrData.TXT_15004261,
                                                   SaCamStrData.TXT_15004262,
                                                   SaCamStrData.TXT_15004263,
                                                   SaCamStrData.TXT_15004264,
                                                   SaCamStrData.TXT_15004265,
                                                   SaCamStrData.TXT_15004266,
                                                   SaCamStrData.TXT_15004267,
                                                   SaCamStrData.TXT_15004268
                                               };

      /// <summary>
      /// Eight values for UCFRAMERATE_TBL, each equal to its position plus one, so TXT_15004261
      /// pairs with 1 and TXT_15004268 with 8. A ninth text added to the table without a ninth
      /// number here would have no matching value.
      /// </summary>
      public static int[] UCFRAMERATE_VAL = {1, 2, 3, 4, 5, 6, 7, 8};      
      
      /* 12130201-12130202*/
      public static string[] UCINDICATION_TBL = { 
                                                  SaCamStrData.TXT_12130202,
                                                  SaCamStrData.TXT_12130201
                                                };
     
      /* 12130401-12130405*/
      public static string[] UCAUTOMODE_TBL = { 
                                                SaCamStrData.TXT_12130401,
                                                SaCamStrData.TXT_12130402,
                                                SaCamStrData.TXT_12130404,
                                                SaCamStrData.TXT_12130405,
                                                SaCamStrData.TXT_12130403
                                              };

      /* 12130501-12130512*/
      public static string[] UCSELFRETURN_TBL = { 
                                                  SaCamStrData.TXT_12130401,
                                                  SaCamStrData.TXT_12130501,
                                                  SaCamStrData.TXT_12130502,
                                                  SaCamStrData.TXT_12130503,
                                                  SaCamStrData.TXT_12130504,
                                                  SaCamStrData.TXT_12130505,
                                                  SaCamStrData.TXT_12130506,
                                                  SaCamStrData.TXT_12130507,
                                                  SaCamStrData.TXT_12130508,
                                                  SaCamStrData.TXT_12130509,
                                                  SaCamStrData.TXT_12130510,
                                                  SaCamStrData.TXT_12130511,
                                                  SaCamStrData.TXT_12130512
                                                };

      /// <summary>
      /// Thirteen values 0 to 12 for UCSELFRETURN_TBL, each equal to its position. The text table
      /// is one entry longer than its 12130501 to 12130512 key range because it opens with
      /// TXT_12130401, which is also the first entry of UCAUTOMODE_TBL. So TXT_12130401 pairs with
      /// 0 and TXT_12130501 with 1. UCAUTOMODE_TBL itself has no value array and orders its keys
      /// 01, 02, 04, 05, 03.
      /// </summary>
      public static int[] UCSELFRETURN_VAL = {0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12};
      
      /* 12130601-12130602*/
      public static string[] UCIMAGEHOLD_TBL = { 
                                                  SaCamStrData.TXT_12130602,
                                                  SaCamStrData.TXT_12130601
                                                };

      /* 12130701-12130702*/
      public static string[] UCTURNOVER_TBL = { 
                                                SaCamStrData.TXT_12130701,
                                                SaCamStrData.TXT_12130702
                                              };

      /* 12130801-12130802*/
      public static string[] UCELZOOM_TBL = { 
                                              SaCamStrData.TXT_12130802,
                                              SaCamStrData.TXT_12130801
                                            };

      /* 12130901-12130902*/
      public static string[] UCCOORDINATES_TBL = { 
                                                    SaCamStrData.TXT_12130902,
                                                    SaCamStrData.TXT_12130901
                                                 };
      
      /* 12131001-12131007*/
      public static string[] UCTILTLIMIT_TBL = { 
                                                    SaCamStrData.TXT_12131001,
                                                    SaCamStrData.TXT_12131002,
                                                    SaCamStrData.TXT_12131003,
                                                    SaCamStrData.TXT_12131004,
                                                    SaCamStrData.TXT_12131005,
                                                    SaCamStrData.TXT_12131006,
                                                    SaCamStrData.TXT_12131007
                                                 };
      
      /// <summary>
      /// Seven values 0 to 6 for UCTILTLIMIT_TBL, each equal to its position, with keys 12131001 to
      /// 12131007 in order. So TXT_12131004 at position 3 pairs with 3.
      /// </summary>
      public static int[] UCTILTLIMIT_VAL = {0, 1, 2, 3, 4, 5, 6};
     
      /* 12140101-12140104*/
      public static string[] UCUSEVOICE_TBL = { 
                                                SaCamStrData.TXT_12140101,
                                                SaCamStrData.TXT_12140102,
                                                SaCamStrData.TXT_12140103,
                                                SaCamStrData.TXT_12140104
                                              };

      /* 12140101-12140103,15002551-15002552*/
      public static string[] UCUSEVOICE_202_TBL = { 
                                                SaCamStrData.TXT_12140101,
                                                SaCamStrData.TXT_12140102,
                                                SaCamStrData.TXT_12140103,
                                                SaCamStrData.TXT_15002551,
                                                SaCamStrData.TXT_15002552
                                              };

      /* 12140201-12140202*/
      public static string[] UCAUDIOBITRATE_TBL = { 
                                                    SaCamStrData.TXT_12140201,
                                                    SaCamStrData.TXT_12140202
                                                  };

      /// <summary>
      /// Two values for UCAUDIOBITRATE_TBL, 0 and 2, with nothing at 1: TXT_12140201 pairs with 0
      /// and TXT_12140202 with 2. A stored 1 matches no position. The voice tables above have no
      /// value arrays. UCUSEVOICE_202_TBL keeps the first three texts of UCUSEVOICE_TBL and
      /// replaces its fourth with TXT_15002551 and TXT_15002552, giving five entries against four.
      /// </summary>
      public static int[] UCAUDIOBITRATE_VAL = {0, 2};
      
      /* 12140301-12140303*/
      public static string[] UCMIKESENSITIVITY_TBL = { 
                                                        SaCamStrData.TXT_SPACE,
                                                        SaCamStrData.TXT_12140301,
                                                        SaCamStrData.TXT_12140302,
                                                        SaCamStrData.TXT_12140303
                                                     };
      
      /* 12140401-12140404*/
      public static string[] UCSENDINTERVAL_TBL = { 
                                                    SaCamStrData.TXT_12140401,
                                                    SaCamStrData.TXT_12140402,
                                                    SaCamStrData.TXT_12140403,
                                                    SaCamStrData.TXT_12140404
                                                  };

      /// <summary>
      /// Four values 0 to 3 for UCSENDINTERVAL_TBL, equal to their positions. UCMIKESENSITIVITY_TBL
      /// above has four entries for three numbered keys because its first entry is TXT_SPACE.
      /// TXT_12140301 therefore sits at position 1, not 0.
      /// </summary>
      public static int[] UCSENDINTERVAL_VAL = { 0, 1, 2, 3 };
      
      /* 12140501-12140503*/
      public static string[] UCSPEAKERSENSITIVITY_TBL = { 
                                                          SaCamStrData.TXT_SPACE,
                                                          SaCamStrData.TXT_12140501,
                                                          SaCamStrData.TXT_12140502,
                                                          SaCamStrData.TXT_12140503
                                                        };
      
      /* 12140601-12140604*/
      public static string[] UCVOICEOUTINTERVAL_TBL = { 
                                                        SaCamStrData.TXT_12140601,
                                                        SaCamStrData.TXT_12140602,
                                                        SaCamStrData.TXT_12140603,
                                                        SaCamStrData.TXT_12140604
                                                      };
      
      /// <summary>
      /// Four values for UCVOICEOUTINTERVAL_TBL, each equal to its position plus three:
      /// TXT_12140601 pairs with 3 and TXT_12140604 with 6. Like UCMIKESENSITIVITY_TBL, the
      /// UCSPEAKERSENSITIVITY_TBL above begins with TXT_SPACE, which places TXT_12140501 at
      /// position 1.
      /// </summary>
      public static int[] UCVOICEOUTINTERVAL_VAL = { 3, 4, 5, 6 };
      
      /* 12140801-12140803*/
      public static string[] UCAUDIOLEVEL_TBL = { 
                                                  SaCamStrData.TXT_12140803,
                                                  SaCamStrData.TXT_12140801,
                                                  SaCamStrData.TXT_12140802
                                                };

      /// <summary>
      /// Three values 0, 4, 2 for UCAUDIOLEVEL_TBL, whose keys are ordered 12140803, 12140801,
      /// 12140802. Traced by position: 0 pairs TXT_12140803 with 0, 1 pairs TXT_12140801 with 4,
      /// and 2 pairs TXT_12140802 with 2. Neither the texts nor the values are sorted, so lookups
      /// in either direction must go by position.
      /// </summary>
      public static int[] UCAUDIOLEVEL_VAL = {0, 4, 2};

      /* 12310101-12310102*/
      public static string[] UCTERMINALALARM_TBL = { 
                                                    SaCamStrData.TXT_12310102,
                                                    SaCamStrData.TXT_12310101
                                                   };

      /// <summary>
      /// Two values for UCTERMINALALARM_TBL, which lists TXT_12310102 before TXT_12310101. So 0
      /// goes with key 12310102 and 1 with key 12310101.
      /// </summary>
      public static int[] UCTERMINALALARM_VAL = {0, 1};
      
      /* 12310201-12310203*/
      public static string[] UCTERMINALALARM2_TBL = { 
                                                      SaCamStrData.TXT_12310201,
                                                      SaCamStrData.TXT_12310202,
                                                      SaCamStrData.TXT_12310203
                                                    };

      /// <summary>
      /// Three values 0 to 2 for UCTERMINALALARM2_TBL, each equal to its position, with keys
      /// 12310201 to 12310203 in order.
      /// </summary>
      public static int[] UCTERMINALALARM2_VAL = {0, 1, 2};

      /* 12310301-12310303*/
      public static string[] UCTERMINALALARM3_TBL = { 
                                                      SaCamStrData.TXT_12310301,
                                                      SaCamStrData.TXT_12310302,
                                                      SaCamStrData.TXT_12310303
                                                    };
      
      /// <summary>
      /// Three values for UCTERMINALALARM3_TBL: 0, 1 and 3. So the third text, TXT_12310303, pairs
      /// with 3, and no entry pairs with 2. UCTERMINALALARM2_VAL differs from this array only in
      /// its last element, which is 2 there.
      /// </summary>
      public static int[] UCTERMINALALARM3_VAL = {0, 1, 3};

      /* 12310401-12310402*/
      public static string[] UCVMDALARM_TBL = { 
                                                SaCamStrData.TXT_12310402,
                                                SaCamStrData.TXT_12310401
                                              };

      /* 12310501-12310502*/
      public static string[] UCCOMMANDALARM_TBL = { 
                                                    SaCamStrData.TXT_12310502,
                                                    SaCamStrData.TXT_12310501
                                                  };
      
      /* 12320101-12320105*/
      public static string[] UCTRMPRESETCOUPLE1_TBL = { 
                                                      SaCamStrData.TXT_12320101,
                                                      SaCamStrData.TXT_12320103,
                                                      SaCamStrData.TXT_12320104,
                                                      SaCamStrData.TXT_12320102,
                                                      SaCamStrData.TXT_12320105
                                                    };

      /// <summary>
      /// Five values for UCTRMPRESETCOUPLE1_TBL, whose keys run 12320101, 12320103, 12320104,
      /// 12320102, 12320105. Traced by position: 0 with TXT_12320101, 249 with TXT_12320103, 250
      /// with TXT_12320104, 255 with TXT_12320102, and 252 with TXT_12320105. The numbers are
      /// neither ascending nor contiguous, though all fall within 0 to 255. A stored 251 or 253 has
      /// no position.
      /// </summary>
      public static int[] UCTRMPRESETCOUPLE1_VAL = {0, 249, 250, 255, 252};
      
      /* 12320201-12320202*/
      public static string[] UCTRMPRESETCOUPLE2_TBL = { 
                                                      SaCamStrData.TXT_12320201,
                                                      SaCamStrData.TXT_12320202
                                                    };

      /* 12320301-12320302*/
      public static string[] UCTRMPRESETCOUPLE3_TBL = { 
                                                      SaCamStrData.TXT_12320301,
                                                      SaCamStrData.TXT_12320302
                                                    };

      /* 12320401-12320402*/
      public static string[] UCVMDPRESETCOUPLE_TBL = { 
                                                      SaCamStrData.TXT_12320401,
                                                      SaCamStrData.TXT_12320402
                                                    };

      /* 12320501-12320502*/
      public static string[] UCCMDPRESETCOUPLE_TBL = { 
                                                      SaCamStrData.TXT_12220501,
                                                      SaCamStrData.TXT_12320502
                                                    };
      
      /* 12330101-12330102*/
      public static string[] UCALARMSEND_TBL = { 
                                                  SaCamStrData.TXT_12330102,
                                                  SaCamStrData.TXT_12330101
                                                };
      
      /* 12330401-12330405*/
      public static string[] SPOSTALARMGETINT_TBL = { 
                                                    SaCamStrData.TXT_12330401,
                                                    SaCamStrData.TXT_12330402,
                                                    SaCamStrData.TXT_12330403,
                                                    SaCamStrData.TXT_12330404,
                                                    SaCamStrData.TXT_12330405
                                                  };
      /// <summary>
      /// Five values 10, 5, 3, 2, 1 for SPOSTALARMGETINT_TBL, with keys 12330401 to 12330405 in
      /// order, so TXT_12330403 pairs with 3. HSDRECINTERVAL_VAL holds the same sequence, but the
      /// two are separate objects, and editing one leaves the other unchanged.
      /// </summary>
      public static int[] SPOSTALARMGETINT_VAL = {10, 5, 3, 2, 1};
      
      /* 12330501-12330512*/
      public static string[] UHFTPPOSTNUM_TBL = { 
                                                  SaCamStrData.TXT_12330501,
                                                  SaCamStrData.TXT_12330502,
                                                  SaCamStrData.TXT_12330503,
                                                  SaCamStrData.TXT_12330504,
                                                  SaCamStrData.TXT_12330505,
                                                  SaCamStrData.TXT_12330506,
                                                  SaCamStrData.TXT_12330507,
                                                  SaCamStrData.TXT_12330508,
                                                  SaCamStrData.TXT_12330509,
                                                  SaCamStrData.TXT_12330510,
                                                  SaCamStrData.TXT_12330511,
                                                  SaCamStrData.TXT_12330512
                                                 };

      /// <summary>
      /// Twelve ascending values for UHFTPPOSTNUM_TBL, with keys 12330501 to 12330512 in order, so
      /// position 8 pairs TXT_12330509 with 1000. The spacing widens unevenly, from steps of 10 at
      /// the start to steps of 1000 and 2000 at the end. So the value at a position cannot be
      /// derived and must be read from here.
      /// </summary>
      public static int[] UHFTPPOSTNUM_VAL = {10, 20, 30, 50, 100, 200, 300, 500, 1000, 2000, 3000, 5000};
     
      /* 12330601-12330602*/
      public static string[] UCRESOLUTIONALARM_TBL = { 
                                                      SaCamStrData.TXT_12330602,
                                                      SaCamStrData.TXT_12330601
                                                    };
      /* 12340101-12340102*/
      public static string[] UCALARMOUT_TBL = { 
                                                SaCamStrData.TXT_12340102,
                                                SaCamStrData.TXT_12340101
                                              };

      /* 12340201-12340202*/
      public static string[] UCALARMKIND_TBL = { 
                                                SaCamStrData.TXT_12340201,
                                                SaCamStrData.TXT_12340202
                                               };

      /* 12340301-12340302*/
      public static string[] UCALARM_TBL = { 
                                              SaCamStrData.TXT_12340301,
                                              SaCamStrData.TXT_12340302
                                            };

      /* 12350101-12350102*/
      public static string[] VMDAREA_RECT_TBL = { 
                                                  SaCamStrData.TXT_12350102,
                                                  SaCamStrData.TXT_12350101
                                                };
      
      /* 12350201-12350203*/
      public static string[] UCVMDSENSITIVITY_TBL = { 
                                                      SaCamStrData.TXT_12350203,
                                                      SaCamStrData.TXT_12350202,
                                                      SaCamStrData.TXT_12350201
                                                    };                                            

      /// <summary>
      /// Three values for UCVMDSENSITIVITY_TBL, which lists its keys backwards: 12350203, 12350202,
      /// 12350201. So the highest key, TXT_12350203, pairs with 1 and the lowest, TXT_12350201,
      /// pairs with 3; each value equals its position plus one.
      /// </summary>
      public static int[] UCVMDSENSITIVITY_VAL = { 1, 2, 3 };
      
      /* 12350401-12350402*/
      public static string[] VMDAREA_RECT_TBL1 = { 
                                                  SaCamStrData.TXT_12350402,
                                                  SaCamStrData.TXT_12350401
                                                };

      /* 12350601-12350602*/
      public static string[] VMDAREA_RECT_TBL2 = { 
                                                  SaCamStrData.TXT_12350602,
                                                  SaCamStrData.TXT_12350601
                                                };

      /* 12350801-12350802*/
      public static string[] VMDAREA_RECT_TBL3 = { 
                                                  SaCamStrData.TXT_12350802,
                                                  SaCamStrData.TXT_12350801
                                                };

      /* 12351001-12351002*/
      public static string[] VMDAREA_RECT_TBL4 = { 
                                                  SaCamStrData.TXT_12351002,
                                                  SaCamStrData.TXT_12351001
                                                };

      /* 12351101-12351103*/
      public static string[] UCVMDSENSITIVITY_TBL1 = { 
                                                      SaCamStrData.TXT_12351103,
                                                      SaCamStrData.TXT_12351102,
                                                      SaCamStrData.TXT_12351101
                                                    };                                            

      /// <summary>
      /// Same layout as UCVMDSENSITIVITY_VAL, for the equally reversed UCVMDSENSITIVITY_TBL1:
      /// TXT_12351103 pairs with 1 and TXT_12351101 with 3. The four VMDAREA_RECT_TBL1 to TBL4
      /// arrays between the two have no value arrays, and each lists its ...02 key before its ...01
      /// key.
      /// </summary>
      public static int[] UCVMDSENSITIVITY_VAL1 = { 1, 2, 3 };

      /* 14028021-14028026*/
      public static string[] UCVMDSENSITIVITY_TBLA = { 
                                                      SaCamStrData.TXT_14028021,
                                                      SaCamStrData.TXT_14028022,
                                                      SaCamStrData.TXT_14028023,
                                                      SaCamStrData.TXT_14028024,
                                                      SaCamStrData.TXT_14028025,
                                                      SaCamStrData.TXT_14028026
                                                    };                                            

      /// <summary>
      /// Six values for UCVMDSENSITIVITY_TBLA, whose keys 14028021 to 14028026 are in order while
      /// the values run 4, 5, 6 and then 1, 2, 3. So TXT_14028021 pairs with 4 and TXT_14028024
      /// with 1. The last three values repeat the range of UCVMDSENSITIVITY_VAL, and 4 to 6 sit in
      /// front of them.
      /// </summary>
      public static int[] UCVMDSENSITIVITY_VALA = { 4, 5, 6, 1, 2, 3 };
      
      /* 12360101-12360102*/
      public static string[] UCMAILNOTICESET_TBL = { 
                                                   SaCamStrData.TXT_12360102,
                                                   SaCamStrData.TXT_12360101
                                                 };
      
      /* 12360201-12360202*/
      public static string[] UCPICTATTACH_TBL = { 
                                                  SaCamStrData.TXT_12360202,
                                                  SaCamStrData.TXT_12360201
                                                };
                                
      /* 12360301-12360302*/
      public static string[] UCMLSET_TBL = { 
                                            SaCamStrData.TXT_12360302,
                                            SaCamStrData.TXT_12360301
                                           };
      
      /* 12360401-12360402*/
      public static string[] UCMAILDIAGNOSIS_TBL = { 
                                                    SaCamStrData.TXT_12360402,
                                                    SaCamStrData.TXT_12360401
                                                  };
      
      /* 12370101-12370102*/
      public static string[] UCORIGALARM_TBL = { 
                                                SaCamStrData.TXT_12370102,
                                                SaCamStrData.TXT_12370101
                                               };
      
      /* 12370301-12370330*/
      public static string[] USRETRYNUM_TBL = { 
                                              SaCamStrData.TXT_12370301,
                                              SaCamStrData.TXT_12370302,
                                              SaCamStrData.TXT_12370303,
                                              SaCamStrData.TXT_12370304,
                                              SaCamStrData.TXT_12370305,
                                              SaCamStrData.TXT_12370306,
                                              SaCamStrData.TXT_12370307,
                                              SaCamStrData.TXT_12370308,
                                              SaCamStrData.TXT_12370309,
                                              SaCamStrData.TXT_12370310,
                                              SaCamStrData.TXT_12370311,
                                              SaCamStrData.TXT_12370312,
                                              SaCamStrData.TXT_12370313,
                                              SaCamStrData.TXT_12370314,
                                              SaCamStrData.TXT_12370315,
                                              SaCamStrData.TXT_12370316,
                                              SaCamStrData.TXT_12370317,
                                              SaCamStrData.TXT_12370318,
                                              SaCamStrData.TXT_12370319,
                                              SaCamStrData.TXT_12370320,
                                              SaCamStrData.TXT_12370321,
                                              SaCamStrData.TXT_12370322,
                                              SaCamStrData.TXT_12370323,
                                              SaCamStrData.TXT_12370324,
                                              SaCamStrData.TXT_12370325,
                                              SaCamStrData.TXT_12370326,
                                              SaCamStrData.TXT_12370327,
                                              SaCamStrData.TXT_12370328,
                                              SaCamStrData.TXT_12370329,
                                              SaCamStrData.TXT_12370330
                                            };

      /// <summary>
      /// Thirty values 1 to 30 for the thirty entries of USRETRYNUM_TBL, each equal to its position
      /// plus one, so TXT_12370315 at position 14 pairs with 15. The numbers are spread over three
      /// source lines of eleven, nine and ten; only the total and the order matter for the pairing.
      /// </summary>
      public static int[] USRETRYNUM_VAL = {  1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 
                                              12, 13, 14, 15, 16, 17, 18, 19, 20, 
                                              21, 22, 23, 24, 25, 26, 27, 28, 29, 30 
                                            };

      /* 12370401-12370402*/
      public static string[] UCADDSET_TBL = { 
                                            SaCamStrData.TXT_12370402,
                                            SaCamStrData.TXT_12370401
                                          };
      
      /* 12370501-12370502*/
      public static string[] UCIPDIAGNOSIS_TBL = { 
                                                  SaCamStrData.TXT_12370502,                                              
                                                  SaCamStrData.TXT_12370501
                                                };

      /* 12410101-12410102*/
      public static string[] USERDATA_UCAUTHUSER_TBL = {  
                                                        SaCamStrData.TXT_12410102,
                                                        SaCamStrData.TXT_12410101
                                                       };
      
      /* 12410401-12410403*/
      public static string[] USERDATA_UCACCESSLEVEL_TBL = {   
                                                          SaCamStrData.TXT_12410403,
                                                          SaCamStrData.TXT_12410402,
                                                          SaCamStrData.TXT_12410401
                                                         };

      /// <summary>
      /// Three values 1, 2, 4 for USERDATA_UCACCESSLEVEL_TBL, which lists its keys in reverse with
      /// 12410403 first. So TXT_12410403 pairs with 1, TXT_12410402 with 2, and TXT_12410401 with
      /// 4. Each value is a different single bit, so a stored 3 or 6 matches no entry.
      /// </summary>
      public static int[] USERDATA_UCACCESSLEVEL_VAL = {1, 2, 4};
      
      /* 12420101-12420102*/
      public static string[] AUTHHOST_UCAUTHHOST_TBL = { 
                                                        SaCamStrData.TXT_12420102,
                                                        SaCamStrData.TXT_12420101
                                                      };
      
      /* 12420301-12420303*/
      public static string[] AUTHHOST_UCACCESSLEVEL_TBL = { 
                                                        SaCamStrData.TXT_12420303,
                                                        SaCamStrData.TXT_12420302,
                                                        SaCamStrData.TXT_12420301
                                                         };
      
      /// <summary>
      /// Same numbers and same reversed key order as USERDATA_UCACCESSLEVEL_VAL, applied to
      /// AUTHHOST_UCACCESSLEVEL_TBL: TXT_12420303 pairs with 1 and TXT_12420301 with 4. The two
      /// arrays are separate objects, so a change to one is not carried into the other.
      /// </summary>
      public static int[] AUTHHOST_UCACCESSLEVEL_VAL = {1, 2, 4};

      /* 12510301-12510303*/
      public static string[] SRVMAIL_UCAUTH_TBL = {
                                                  SaCamStrData.TXT_12510301,
                                                  SaCamStrData.TXT_12510302,
                                                  SaCamStrData.TXT_12510303
                                                 };
      
      /* 12520501-12520502*/
      public static string[] FTPSERVER_UCMODE_TBL = { 
                                                  SaCamStrData.TXT_12520502,
                                                  SaCamStrData.TXT_12520501
                                                };
      
      /* 12610101-12610102*/
      public static string[] UCDHCP_TBL = { 
                                        SaCamStrData.TXT_12610102,
                                        SaCamStrData.TXT_12610101
                                        };

      /* 12610601-12610602*/
      public static string[] UCDNS_TBL = { 
                                        SaCamStrData.TXT_12610601,
                                        SaCamStrData.TXT_12610602
                                        };

      /// <summary>
      /// Two values, 2 and 3, for UCDNS_TBL in key order, so TXT_12610601 pairs with 2 and
      /// TXT_12610602 with 3; no entry pairs with 0 or 1. The next table, UCCRSPSPEED_TBL, begins
      /// with TXT_SPACE and so has six entries for its five keys.
      /// </summary>
      public static int[] UCDNS_VAL = {2, 3};
      
      /* 12610901-12610905*/
      public static string[] UCCRSPSPEED_TBL = { 
                                                SaCamStrData.TXT_SPACE,
                                                SaCamStrData.TXT_12610901,
                                                SaCamStrData.TXT_12610902,
                                                SaCamStrData.TXT_12610903,
                                                SaCamStrData.TXT_12610904,
                                                SaCamStrData.TXT_12610905
                                               };

      /* 12611001-12611002*/
      public static string[] UHFTPSERVER_TBL = { 
                                                SaCamStrData.TXT_12611002,
                                                SaCamStrData.TXT_12611001
                                              };
      
      /* 12611101-12611108*/
      public static string[] SDISTQUANTCTRL_TBL = { 
                                                  SaCamStrData.TXT_12611102,
                                                  SaCamStrData.TXT_12611103,
                                                  SaCamStrData.TXT_12611104,
                                                  SaCamStrData.TXT_12611105,
                                                  SaCamStrData.TXT_12611106,
                                                  SaCamStrData.TXT_12611107,
                                                  SaCamStrData.TXT_12611108,
                                                  SaCamStrData.TXT_12611101
                                                };
      /// <summary>
      /// Eight values for SDISTQUANTCTRL_TBL, which starts at key 12611102 and puts 12611101 last.
      /// Positions 0 to 6 give 1 to 7, pairing TXT_12611102 with 1 and TXT_12611108 with 7.
      /// Position 7 pairs TXT_12611101 with 65535, which is 0xFFFF, the largest unsigned 16-bit
      /// value. Sorting or range-checking these values would place that last entry far outside the
      /// 1 to 7 run.
      /// </summary>
      public static int[] SDISTQUANTCTRL_VAL = {1, 2, 3, 4, 5, 6, 7, 65535};
      
      /* 12620101-12620102*/
      public static string[] UCUSEDDNS_TBL = { 
                                            SaCamStrData.TXT_12620102,
                                            SaCamStrData.TXT_12620101
                                           };
      
      /* 12620501-12620506*/
      public static string[] SSERVERACCESS_TBL = { 
                                                  SaCamStrData.TXT_12620501,
                                                  SaCamStrData.TXT_12620502,
                                                  SaCamStrData.TXT_12620503,
                                                  SaCamStrData.TXT_12620504,
                                                  SaCamStrData.TXT_12620505,
                                                  SaCamStrData.TXT_12620506
                                                };
      /// <summary>
      /// Six ascending values for SSERVERACCESS_TBL, with keys 12620501 to 12620506 in order, so
      /// TXT_12620504 pairs with 60 and TXT_12620506 with 1440. Each value divides the next one
      /// evenly, from 1 up to 1440.
      /// </summary>
      public static int[] SSERVERACCESS_VAL = {1, 10, 30, 60, 360, 1440};     

      /* 12640101-12640102*/
      public static string[] UCREGULARSEND_TBL = { 
                                                   SaCamStrData.TXT_12640102,
                                                   SaCamStrData.TXT_12640101
                                                 };
      
      /* 12640401-12640402*/
      public static string[] UCFILENAMEFORM_TBL = { 
                                                  SaCamStrData.TXT_12640402,
                                                  SaCamStrData.TXT_12640401
                                                };
      
      /* 12640501-12640528*/
      public static string[] LTCINTL_TBL = { 
                                        SaCamStrData.TXT_12640501,
                                        SaCamStrData.TXT_12640502,
                                        SaCamStrData.TXT_12640503,
                                        SaCamStrData.TXT_12640504,
                                        SaCamStrData.TXT_12640505,
                                        SaCamStrData.TXT_12640506,
                                        SaCamStrData.TXT_12640507,
                                        SaCamStrData.TXT_12640508,
                                        SaCamStrData.TXT_12640509,
                                        SaCamStrData.TXT_12640510,
                                        SaCamStrData.TXT_12640511,
                                        SaCamStrData.TXT_12640512,
                                        SaCamStrData.TXT_12640513,
                                        SaCamStrData.TXT_12640514,
                                        SaCamStrData.TXT_12640515,
                                        SaCamStrData.TXT_12640516,
                                        SaCamStrData.TXT_12640517,
                                        SaCamStrData.TXT_12640518,
                                        SaCamStrData.TXT_12640519,
                                        SaCamStrData.TXT_12640520,
                                        SaCamStrData.TXT_12640521,
                                        SaCamStrData.TXT_12640522,
                                        SaCamStrData.TXT_12640523,
                                        SaCamStrData.TXT_12640524,
                                        SaCamStrData.TXT_12640525,
                                        SaCamStrData.TXT_12640526,
                                        SaCamStrData.TXT_12640527,
                                        SaCamStrData.TXT_12640528
                                        };

      /// <summary>
      /// Twenty-eight strictly ascending values for the twenty-eight entries of LTCINTL_TBL, with
      /// keys 12640501 to 12640528 in order. Position 0 pairs with 1, position 6 (TXT_12640507)
      /// with 10, position 20 (TXT_12640521) with 3600, and position 27 (TXT_12640528) with 86400.
      /// Because the array is sorted, Array.BinarySearch on it returns the position of a stored
      /// value, and the label sits at that same index.
      /// </summary>
      public static int[] LTCINTL_VAL = {1, 2, 3, 4, 5, 6, 10, 15, 20, 30, 60, 120, 180, 240, 300, 360, 600, 900, 1200, 1800, 3600, 5400, 7200, 10800, 14400, 21600, 43200, 86400};

      /* 12640601-12640602*/
      public static string[] UCFTPRESOLUTION_TBL = { 
                                                    SaCamStrData.TXT_12640602,
                                                    SaCamStrData.TXT_12640601
                                                 };

      /* 12640901-12640907*/
      public static string[] FTP_TIME_UCDAY_TBL = { 
                                                  SaCamStrData.TXT_12640901,
                                                  SaCamStrData.TXT_12640902,
                                                  SaCamStrData.TXT_12640903,
                                                  SaCamStrData.TXT_12640904,
                                                  SaCamStrData.TXT_12640905,
                                                  SaCamStrData.TXT_12640906,
                                                  SaCamStrData.TXT_12640907
                                                };
      /// <summary>
      /// Seven values for FTP_TIME_UCDAY_TBL, with keys 12640901 to 12640907 in order. The first
      /// six run from 32 down to 1, and the seventh is 64, so TXT_12640901 pairs with 32,
      /// TXT_12640906 with 1, and TXT_12640907 with 64. Each value is a distinct power of two, so
      /// any set of them OR'ed together stays separable: 32 | 1 gives 33, and all seven together
      /// give 127.
      /// </summary>
      public static int[] FTP_TIME_UCDAY_VAL = {32, 16, 8, 4, 2, 1, 64};

      /* 12641001-12641002*/
      public static string[] UCTIMEMODE_TBL = { 
                                            SaCamStrData.TXT_12641002,
                                            SaCamStrData.TXT_12641001
                                          };
      /// <summary>
      /// Two values for UCTIMEMODE_TBL, which lists TXT_12641002 first. So key 12641002 pairs with
      /// 1 and key 12641001 with 2, and neither pairs with 0.
      /// </summary>
      public static int[] UCTIMEMODE_VAL = {1, 2};

      /* 12660101-12660102*/
      public static string[] UCSD3_TBL = { 
                                            SaCamStrData.TXT_12660101,
                                            SaCamStrData.TXT_12660102
                                         };

      /* 12660301-12660303*/
      public static string[] UCSHUTTER_TBL = { 
	                                             SaCamStrData.TXT_12660301,
                                               SaCamStrData.TXT_12660303,
                                               SaCamStrData.TXT_12660302
                                           };
      
      /// <summary>
      /// Three values for UCSHUTTER_TBL, whose keys run 12660301, 12660303, 12660302. Traced by
      /// position: TXT_12660301 pairs with 0, TXT_12660303 with 1, and TXT_12660302 with 8. The
      /// jump from 1 to 8 leaves values 2 to 7 without an entry.
      /// </summary>
      public static int[] UCSHUTTER_VAL = {0, 1, 8};
      
      /* 12660501-12660504*/
      public static string[] UCAGC_TBL = { 
                                            SaCamStrData.TXT_12660501,
                                            SaCamStrData.TXT_12660502,
                                            SaCamStrData.TXT_12660503,
                                            SaCamStrData.TXT_12660504
                                        };                
      
      /* 12660601-12660607*/
      public static string[] UCSENSUP_TBL = { 
                                            SaCamStrData.TXT_12660601,
                                            SaCamStrData.TXT_12660602,
                                            SaCamStrData.TXT_12660603,
                                            SaCamStrData.TXT_12660604,
                                            SaCamStrData.TXT_12660605,
                                            SaCamStrData.TXT_12660606,
                                            SaCamStrData.TXT_12660607
                                          };

      /// <summary>
      /// Seven values 0 to 6 for UCSENSUP_TBL, each equal to its position, with keys 12660601 to
      /// 12660607 in order. UCAGC_TBL just above has four entries and no value array.
      /// </summary>
      public static int[] UCSENSUP_VAL = {0, 1, 2, 3, 4, 5, 6}; 
      
      /* 14028011-14028012*/
      public static string[] WH_BL_TBL = { 
                                        SaCamStrData.TXT_14028011,
                                        SaCamStrData.TXT_14028012
                                        };

      /// <summary>
      /// Two values, 0 and 2, for WH_BL_TBL, with keys 14028011 and 14028012 in order. So the
      /// second text pairs with 2, and a stored 1 has no entry. UCWHITEBAL_TBL below has four
      /// entries and no value array of its own.
      /// </summary>
      public static int[] WH_BL_VAL = {0, 2};
      
      /* 12660701-12660704*/
      public static string[] UCWHITEBAL_TBL = { 
                                            SaCamStrData.TXT_12660701,
	                                          SaCamStrData.TXT_12660703,
                                            SaCamStrData.TXT_12660702,
                                            SaCamStrData.TXT_12660703
                                            };
      /* 12661001-12661002*/
      public static string[] UCDNR_TBL = { 
                                        SaCamStrData.TXT_12661002,
                                        SaCamStrData.TXT_12661001
                                       };

      /* 12670011-12670012*/
      public static string[] WASTA_TBL = { 
                                          SaCamStrData.TXT_12670012,
                                          SaCamStrData.TXT_12670011
                                        };
      
      /* 12670201-12670202*/
      public static string[] PMODE1_0_TBL = { 
                                              SaCamStrData.TXT_12670202,
                                              SaCamStrData.TXT_12670201
                                            };

      /* 12670301-12670302*/
      public static string[] PMODE1_2_TBL = { 
                                              SaCamStrData.TXT_12670302,
                                              SaCamStrData.TXT_12670301
                                            };

      /* 12670401-12670402*/
      public static string[] PMODE1_3_TBL = { 
                                              SaCamStrData.TXT_12670402,
                                              SaCamStrData.TXT_12670401
                                           };

      /* 12670901-12670904*/
      public static string[] BSTOPTIME_TBL = { 
                                            SaCamStrData.TXT_12670901,
                                            SaCamStrData.TXT_12670902,
                                            SaCamStrData.TXT_12670903,
                                            SaCamStrData.TXT_12670904
                                         };
      
      /// <summary>
      /// Four values 0 to 3 for BSTOPTIME_TBL, each equal to its position. The five two-entry
      /// tables above it (UCDNR_TBL, WASTA_TBL and the three PMODE1_ tables) have no value arrays,
      /// and each lists its ...02 key before its ...01 key.
      /// </summary>
      public static int[] BSTOPTIME_VAL = {0, 1, 2, 3};
      
      /* 12680901-12680904*/
      public static string[] BASTOPTIME_TBL = { 
                                            SaCamStrData.TXT_12680901,
                                            SaCamStrData.TXT_12680902,
                                            SaCamStrData.TXT_12680903,
                                            SaCamStrData.TXT_12680904
                                         };

      /// <summary>
      /// Four values for BASTOPTIME_TBL, each equal to its position plus two, so TXT_12680901 pairs
      /// with 2 and TXT_12680904 with 5. BSTOPTIME_VAL, for a table of the same length, runs 0 to 3
      /// instead.
      /// </summary>
      public static int[] BASTOPTIME_VAL = {2, 3, 4, 5};
      
      /* 12681001-12681008*/
      public static string[] BAPPANSPEED_TBL = { 
                                              SaCamStrData.TXT_12681001,
                                              SaCamStrData.TXT_12681002,
                                              SaCamStrData.TXT_12681003,
                                              SaCamStrData.TXT_12681004,
                                              SaCamStrData.TXT_12681005,
                                              SaCamStrData.TXT_12681006,
                                              SaCamStrData.TXT_12681007,
                                              SaCamStrData.TXT_12681008
                                             };

      /// <summary>
      /// Eight ascending values for BAPPANSPEED_TBL with uneven gaps of 2, 2, 3, 4, 2, 3, 4. So
      /// TXT_12681001 pairs with 0, TXT_12681004 with 7, and TXT_12681008 with 20. A stored value
      /// between two entries, such as 10, matches no position.
      /// </summary>
      public static int[] BAPPANSPEED_VAL = {0, 2, 4, 7, 11, 13, 16, 20};
      
      /* 12690101-12690103*/
      public static string[] PMODE1_23_TBL = { 
                                            SaCamStrData.TXT_12690103,
                                            SaCamStrData.TXT_12690101,
                                            SaCamStrData.TXT_12690102
                                           };

      /// <summary>
      /// Three values 0 to 2 for PMODE1_23_TBL, whose keys run 12690103, 12690101, 12690102. So
      /// TXT_12690103 pairs with 0, TXT_12690101 with 1, and TXT_12690102 with 2. The value equals
      /// the position even though the key order is rotated.
      /// </summary>
      public static int[] PMODE1_23_VAL = {0, 1, 2};
      
      /* 12691101-12691102*/
      public static string[] LMODE_TBL = { 
                                          SaCamStrData.TXT_12691102, 
                                          SaCamStrData.TXT_12691101
                                         };

      /* 14026401-14026407*/
      public static string[] SD_TIME_UCDAY_TBL = {
                                                SaCamStrData.TXT_14026401,
                                                SaCamStrData.TXT_14026402,
                                                SaCamStrData.TXT_14026403,
                                                SaCamStrData.TXT_14026404,
                                                SaCamStrData.TXT_14026405,
                                                SaCamStrData.TXT_14026406,
                                                SaCamStrData.TXT_14026407
                                                };

      /// <summary>
      /// Same seven numbers in the same order as FTP_TIME_UCDAY_VAL, for SD_TIME_UCDAY_TBL with
      /// keys 14026401 to 14026407: TXT_14026401 pairs with 32 and TXT_14026407 with 64. The two
      /// arrays are independent objects with identical content. LMODE_TBL above has two entries,
      /// 12691102 first, and no value array.
      /// </summary>
      public static int[] SD_TIME_UCDAY_VAL = {32, 16, 8, 4, 2, 1, 64};
      
      /* 14026501-14026502*/
      public static string[] SD_TIMEMODE_TBL = { 
                                              SaCamStrData.TXT_14026502,
                                              SaCamStrData.TXT_14026501
                                            };

      /// <summary>
      /// Two values for SD_TIMEMODE_TBL, laid out like UCTIMEMODE_VAL. The first text,
      /// TXT_14026502, pairs with 1, and TXT_14026501 pairs with 2.
      /// </summary>
      public static int[] SD_TIMEMODE_VAL = {1, 2};
      
      /* 15004011-15004012*/
      public static string[] UCTRMININT_TBL = { 
                                              SaCamStrData.TXT_15004011,
                                              SaCamStrData.TXT_15004012
                                            };

      /* 15004111-15004112*/
      public static string[] UCEASYIPLIMIT_TBL = { 
                                                SaCamStrData.TXT_15004111,
                                                SaCamStrData.TXT_15004112
                                               };
      
      /// <summary>
      /// Two values for UCEASYIPLIMIT_TBL, with keys 15004111 and 15004112 in order. The first
      /// pairs with 0 and the second with 255, the two ends of a byte's range, so 1 to 254 have no
      /// entry. UCTRMININT_TBL above has two entries and no value array.
      /// </summary>
      public static int[] UCEASYIPLIMIT_VAL = {0, 255};

      /// <summary>
      /// Private and empty, so no code outside the class can create an instance, and no instance
      /// state exists. All data lives in the static fields. Their initializers run in the order
      /// they appear, at the latest when a static field is first read.
      /// </summary>
      private SaSetupCsv202()
      {
      }
      
    }
  }
