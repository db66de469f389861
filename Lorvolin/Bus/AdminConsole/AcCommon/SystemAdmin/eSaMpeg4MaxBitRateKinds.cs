namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    /// <summary>
    /// The values are not in bit-rate order. 32K and 192K sit at 17 and 18, and the trailing enMbr
    /// numbers do not follow the enum order.
    /// </summary>
    public enum eSaMpeg4MaxBitRateKinds : int
    {
        /// <summary>
        /// EnableのMaxBitRateの定義数
        /// </summary>
        NO_OF_ENABLED_MAX_BIT_RATE_KINDS = 11,

        MPEG4_ENA_MBR_192K = 18,                  //  MPEG4_ENA_MBR_192K: enMbr = 12 
        MPEG4_ENA_MBR_32K = 17,                   //  MPEG4_ENA_MBR_32K:  enMbr = 11
        MPEG4_ENA_MBR_Unlimit = 16,               //  MPEG4_ENA_MBR_Unlimitb: enP_Priority = eMPEG4_ENA_MBR_PRIORITY_Quality 
        MPEG4_ENA_MBR_UnlimitPriorityFrameRate = 15,//  MPEG4_ENA_MBR_Unlimita: enP_Priority = eMPEG4_ENA_MBR_PRIORITY_Motion
        MPEG4_ENA_MBR_8192K = 14,                 //  MPEG4_ENA_MBR_8192K: enMbr = 10
        MPEG4_ENA_MBR_F4096 = 13,                 //  MPEG4_ENA_MBR_F4096: enMbr = 9 
        MPEG4_ENA_MBR_6144K = 12,                 //  MPEG4_ENA_MBR_6144K: enMbr = 8
        /// <summary>
        /// DIS_6144K sits between ENA members, so the ENA values do not form one unbroken run.
        /// </summary>
        MPEG4_DIS_MBR_6144K = 11,                 //  MPEG4_DIS_MBR_6144K: 廃止したが、2.0.0.8と一緒の設定をすし、定義を残す。
        MPEG4_ENA_MBR_4096K = 10,                 //  MPEG4_ENA_MBR_4096K: enMbr = 7
        MPEG4_ENA_MBR_3072K = 9,                  //  MPEG4_ENA_MBR_3072K: enMbr = 6
        MPEG4_ENA_MBR_2048K = 8,                  //  MPEG4_ENA_MBR_2048K: enMbr = 5
        MPEG4_ENA_MBR_1536K = 7,                  //  MPEG4_ENA_MBR_1536K: enMbr = 4
        MPEG4_ENA_MBR_1024K = 6,                  //  MPEG4_ENA_MBR_1024K: enMbr = 3
        MPEG4_ENA_MBR_768K = 5,                   //  MPEG4_ENA_MBR_768K:  enMbr = 2 
        MPEG4_ENA_MBR_512K = 4,                   //  MPEG4_ENA_MBR_512K:  enMbr = 1
        MPEG4_ENA_MBR_384K = 3,                   //  MPEG4_ENA_MBR_384K:  enMbr = 0
        MPEG4_ENA_MBR_256K = 2,                   //  MPEG4_ENA_MBR_256K:  enMbr = 10
        MPEG4_ENA_MBR_128K = 1,                   //  MPEG4_ENA_MBR_128K:  enMbr = 14
        MPEG4_ENA_MBR_64K = 0,                    //  MPEG4_ENA_MBR_64K:   enMbr = 13
    }
}
