/*
 * Option categories common to all devices, numbered 0 to 12 with no gaps. Unlike its sibling enums
 * it has no count member, so the thirteen categories run from OC_DEVICE_TYPE at 0 to OC_MEDIA_TYPE
 * at 12.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    public enum eSaOptionsCommon : int
    {
        OC_MEDIA_TYPE       =12,// 1996 メディアタイプ
        OC_FILE_TYPE        =11,//  854 ファイル形式 
        OC_AUTHORITY_LV     =10,// 1951 権限レベル 
        OC_SW_SUMMER_TIME   = 9,// 1950 サマータイム
        OC_DATE_FORMAT      = 8,// 1949 年月日表示形式 
        OC_TIME_FORMAT      = 7,// 1948 時刻表示可形式 
        OC_TIME_ZONE        = 6,// 1047 UTCとの時差 
        OC_NTP_POLL_INTERVAL= 5,// 1046 NTPサーバー時刻参照間隔
        OC_NETWORK_COMMON   = 4,// 1945 ネットワーク共通
        OC_LINE_SPEED       = 3,// 1944 ﾗｲﾝｽﾋﾟｰﾄﾞ 
        OC_ON_OFF           = 2,// 1943 オン/オフ
        OC_ENABLE           = 1,// 1942 有効/無効
        OC_DEVICE_TYPE      = 0,// 1941 機器種別

    }
}
