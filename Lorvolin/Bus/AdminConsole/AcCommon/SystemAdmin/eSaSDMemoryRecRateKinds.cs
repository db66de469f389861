/*
 * Assigns each SD memory recording rate choice its own integer in 0 to 28. A shared block sits at
 * 28 to 18 and ends with OFF and NOT_SET. MJPEG blocks follow for ND400 at 17 to 14, ND200 at 13
 * to 10 and ND300 at 9 to 0, each ending with its OFF member. SDR_RATE_NUM is the total.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    public enum eSaSDMemoryRecRateKinds
    {
        NO_OF_SD_MEMORY_REC_RATE_NOT_SET_KINDS = 1,
        NO_OF_SD_MEMORY_REC_RATE_ND400_MJPEG_KINDS = 4, 
        NO_OF_SD_MEMORY_REC_RATE_ND200_MJPEG_KINDS = 4, 
        NO_OF_SD_MEMORY_REC_RATE_ND300_MJPEG_KINDS = 10, 

        SDR_RATE_NUM = 29,
        SDR_RATE_1 = 29 - 1,

        SDR_RATE_DOT_5 = 29 - 2, 
        SDR_RATE_DOT_3 = 29 - 3, 
        SDR_RATE_DOT_2 = 29 - 4, 
        SDR_RATE_DOT_1 = 29 - 5, 
        
        SDR_RATE_DOT_ZERO_5 = 29 - 6, 
        SDR_RATE_DOT_ZERO_3 = 29 - 7,
        SDR_RATE_DOT_ZERO_2 = 29 - 8,
        SDR_RATE_DOT_ZERO_1 = 29 - 9, 
        
        SDR_RATE_OFF = 29 - 10,
        SDR_RATE_NOT_SET = 29 - 11, 

        SDR_RATE_ND400_MJPEG_1 = 29 - 12,
        SDR_RATE_ND400_MJPEG_DOT_5 = 29 - 13, 
        SDR_RATE_ND400_MJPEG_DOT_1 = 29 - 14, 
        SDR_RATE_ND400_MJPEG_OFF = 29 - 15, 
 
        SDR_RATE_ND200_MJPEG_1 = 29 - 16, 
        SDR_RATE_ND200_MJPEG_DOT_5 = 29 - 17, 
        SDR_RATE_ND200_MJPEG_DOT_1 = 29 - 18, 
        SDR_RATE_ND200_MJPEG_OFF = 29 - 19, 
        
        SDR_RATE_ND300_MJPEG_1 = 29 - 20, 
        SDR_RATE_ND300_MJPEG_DOT_5 = 29 - 21, 
        SDR_RATE_ND300_MJPEG_DOT_3 = 29 - 22, 
        SDR_RATE_ND300_MJPEG_DOT_2 = 29 - 23, 
        SDR_RATE_ND300_MJPEG_DOT_1 = 29 - 24, 
        SDR_RATE_ND300_MJPEG_DOT_ZERO_5 = 29 - 25, 
        SDR_RATE_ND300_MJPEG_DOT_ZERO_3 = 29 - 26, 
        SDR_RATE_ND300_MJPEG_DOT_ZERO_2 = 29 - 27, 
        SDR_RATE_ND300_MJPEG_DOT_ZERO_1 = 29 - 28, 
        /// <summary>
        /// This is written as a literal, but it equals 29 - 29 and completes the 10-value ND300
        /// block.
        /// </summary>
        SDR_RATE_ND300_MJPEG_OFF = 0, 
    }
}
