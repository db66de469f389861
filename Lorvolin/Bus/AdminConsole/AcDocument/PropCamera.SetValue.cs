/*
 * Copies camera settings from another camera property object into this one, either for the
 * properties chosen by a flag array or for every property. Copied values go through the
 * single-value and indexed SetValue overrides, and the target is re-adjusted with AdjustProperties
 * after most copies. After initialization, those overrides mark each written property in
 * m_uploadTargetFlag. Two SplitVer overloads turn a dotted version string into major and minor
 * parts, as text or as integers, using the digit filter. GetMaximumPropertyItemCount gives the
 * item counts that the indexed copy loops iterate over.
 */
using System;
using System.Text;
using System.Net;
using System.Drawing;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.DC;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// カメラ設定属性
    /// </summary>
    public partial class PropCamera : RegistCameraInfo
    {
        /// <summary>
        /// 指定したプロパティ要素値のみを、ソースプロパティからコピーする
        /// </summary>
        /// <param name="srcProperty">プロパティ</param>
        /// <param name="copyKinds">コピー対象フラグ配列</param>
        public override void SetValue(SADeviceProperty srcProperty, bool[] copyKinds)
        {
            // Selective copy from srcProperty, one property number at a time. Both arguments are
            // required. srcProperty must really be a PropCamera, because it is cast without a
            // check. The property blocks run in a fixed order. Each later support or validity
            // check sees the target as the earlier copies and adjustments left it, so reordering
            // blocks can change which values are accepted.
            if (null == srcProperty)
            {
                throw new System.ArgumentNullException("srcProperty");
            }
            if (null == copyKinds)
            {
                throw new System.ArgumentNullException("copyKinds");
            }

            // An array shorter than 77 entries causes a silent no-op: nothing is copied, not even
            // the unconditional fields or ImageCompression, and no exception is raised.
            if (77 <= copyKinds.Length)
            {
                // An InvalidCastException is raised here if srcProperty is another
                // SADeviceProperty subtype.
                PropCamera src = (PropCamera)srcProperty;

                // Entries 75 and 76 of copyKinds copy plain properties directly, with no support
                // or validity checks.
                if (true == copyKinds[75])
                {
                    this.CreateType = src.CreateType;
                }

                if (true == copyKinds[76])
                {
                    this.DeviceStatus = src.DeviceStatus;
                }

                int j;
                int nMax;

                // Clone gives the target its own bool array. The flags that the SetValue calls
                // below set to true are therefore recorded in this copy and not written back into
                // the source's array.
                bool[] l = ((bool[])src.m_uploadTargetFlag.Clone());

                this.m_uploadTargetFlag = l;

                // These fields are copied on every call that passes the length check, whatever
                // copyKinds holds.
                this.camType = src.camType;
                SetupInf0 = src.SetupInf0;
                SetupInf1 = src.SetupInf1;
                SetupInf2 = src.SetupInf2;
                SetupInf3 = src.SetupInf3;
                SetupInf4 = src.SetupInf4;
                SetupInf5 = src.SetupInf5;

                m_ntCam = src.m_ntCam;

                if (true == copyKinds[2])
                {
                    this.Version = src.Version;
                }

                // Pattern used by most blocks: the property is copied only if its flag is set,
                // both cameras support it, and the target accepts the source value. The (int)
                // unboxing cast requires the stored value to be a boxed int, or it throws. Later
                // blocks such as 25 and 34 use IsValidPropertyRange instead of
                // IsValidPropertyValue.
                if (true == copyKinds[21]
                    && (true == src.IsSupportProperty(21))
                    && (true == this.IsSupportProperty(21))
                    && (true == this.IsValidPropertyValue(21, (int)src.GetValue(21))))
                {
                    // This goes through the overridden SetValue(int, object) below, which sets the
                    // upload flag and adjusts only when an int or bool value actually changes. The
                    // explicit AdjustProperties call that follows runs even when the value is
                    // unchanged.
                    this.SetValue(21, src.GetValue(21));
                    AdjustProperties();
                }
                if (true == copyKinds[18]
                    && (true == src.IsSupportProperty(18))
                    && (true == this.IsSupportProperty(18))
                    && (true == this.IsValidPropertyValue(18, (int)src.GetValue(18))))
                {
                    this.SetValue(18, src.GetValue(18));
                    AdjustProperties();
                }
                if (true == copyKinds[19]
                    && (true == src.IsSupportProperty(19))
                    && (true == this.IsSupportProperty(19))
                    && (true == this.IsValidPropertyValue(19, (int)src.GetValue(19))))
                {
                    this.SetValue(19, src.GetValue(19));
                    AdjustProperties();
                }
                if (true == copyKinds[20]
                    && (true == src.IsSupportProperty(20))
                    && (true == this.IsSupportProperty(20))
                    && (true == this.IsValidPropertyValue(20, (int)src.GetValue(20))))
                {
                    this.SetValue(20, src.GetValue(20));
                    AdjustProperties();
                }
                if (true == copyKinds[22]
                    && (true == src.IsSupportProperty(22))
                    && (true == this.IsSupportProperty(22))
                    && (true == this.IsValidPropertyValue(22, (int)src.GetValue(22))))
                {
                    this.SetValue(22, src.GetValue(22));
                    AdjustProperties();
                }
                if (true == copyKinds[29]
                    && (true == src.IsSupportProperty(29))
                    && (true == this.IsSupportProperty(29))
                    && (true == this.IsValidPropertyValue(29, (int)src.GetValue(29))))
                {
                    this.SetValue(29, src.GetValue(29));
                    AdjustProperties();
                }
                if (true == copyKinds[30]
                    && (true == src.IsSupportProperty(30))
                    && (true == this.IsSupportProperty(30))
                    && (true == this.IsValidPropertyValue(30, (int)src.GetValue(30))))
                {
                    this.SetValue(30, src.GetValue(30));
                    AdjustProperties();
                }
                if (true == copyKinds[27]
                    && (true == src.IsSupportProperty(27))
                    && (true == this.IsSupportProperty(27))
                    && (true == this.IsValidPropertyValue(27, (int)src.GetValue(27))))
                {
                    this.SetValue(27, src.GetValue(27));
                    AdjustProperties();
                }
                if (true == copyKinds[41]
                    && (true == src.IsSupportProperty(41))
                    && (true == this.IsSupportProperty(41))
                    && (true == this.IsValidPropertyValue(41, (int)src.GetValue(41))))
                {
                    this.SetValue(41, src.GetValue(41));
                    AdjustProperties();
                }
                if (true == copyKinds[28]
                    && (true == src.IsSupportProperty(28))
                    && (true == this.IsSupportProperty(28))
                    && (true == this.IsValidPropertyValue(28, (int)src.GetValue(28))))
                {
                    this.SetValue(28, src.GetValue(28));
                    AdjustProperties();
                }
                if (true == copyKinds[43]
                    && (true == src.IsSupportProperty(43))
                    && (true == this.IsSupportProperty(43))
                    && (true == this.IsValidPropertyValue(43, (int)src.GetValue(43))))
                {
                    this.SetValue(43, src.GetValue(43));
                    AdjustProperties();
                }
                if (true == copyKinds[29]
                    && (true == src.IsSupportProperty(29))
                    && (true == this.IsSupportProperty(29))
                    && (true == this.IsValidPropertyValue(29, (int)src.GetValue(29))))
                {
                    this.SetValue(29, src.GetValue(29));
                    AdjustProperties();
                }
                if (true == copyKinds[44]
                    && (true == src.IsSupportProperty(44))
                    && (true == this.IsSupportProperty(44))
                    && (true == this.IsValidPropertyValue(44, (int)src.GetValue(44))))
                {
                    this.SetValue(44, src.GetValue(44));
                    AdjustProperties();
                }
                if (true == copyKinds[30]
                    && (true == src.IsSupportProperty(30))
                    && (true == this.IsSupportProperty(30))
                    && (true == this.IsValidPropertyValue(30, (int)src.GetValue(30))))
                {
                    this.SetValue(30, src.GetValue(30));
                    AdjustProperties();
                }
                if (true == copyKinds[45]
                    && (true == src.IsSupportProperty(45))
                    && (true == this.IsSupportProperty(45))
                    && (true == this.IsValidPropertyValue(45, (int)src.GetValue(45))))
                {
                    this.SetValue(45, src.GetValue(45));
                    AdjustProperties();
                }
                // Property 23 is copied without a validity check or an explicit AdjustProperties
                // call. Adjustment can still happen inside SetValue if the old value was null or
                // an int or bool that differs.
                if (true == copyKinds[23]
                    && (true == src.IsSupportProperty(23))
                    && (true == this.IsSupportProperty(23)))
                {
                    this.SetValue(23, src.GetValue(23));
                }
                if (true == copyKinds[39]
                    && (true == src.IsSupportProperty(39))
                    && (true == this.IsSupportProperty(39))
                    && (true == this.IsValidPropertyValue(39, (int)src.GetValue(39))))
                {
                    this.SetValue(39, src.GetValue(39));
                    AdjustProperties();
                }
                if (true == copyKinds[24]
                    && (true == src.IsSupportProperty(24))
                    && (true == this.IsSupportProperty(24))
                    && (true == this.IsValidPropertyValue(24, (int)src.GetValue(24))))
                {
                    this.SetValue(24, src.GetValue(24));
                    AdjustProperties();
                }
                if (true == copyKinds[40]
                    && (true == src.IsSupportProperty(40))
                    && (true == this.IsSupportProperty(40))
                    && (true == this.IsValidPropertyValue(40, (int)src.GetValue(40))))
                {
                    this.SetValue(40, src.GetValue(40));
                    AdjustProperties();
                }
                if (true == copyKinds[25]
                    && (true == src.IsSupportProperty(25))
                    && (true == this.IsSupportProperty(25))
                    && (true == this.IsValidPropertyRange(25, (int)src.GetValue(25))))
                {
                    this.SetValue(25, src.GetValue(25));
                    AdjustProperties();
                }
                if (true == copyKinds[32]
                    && (true == src.IsSupportProperty(32))
                    && (true == this.IsSupportProperty(32))
                    && (true == this.IsValidPropertyValue(32, (int)src.GetValue(32))))
                {
                    this.SetValue(32, src.GetValue(32));
                    AdjustProperties();
                }
                if (true == copyKinds[47]
                    && (true == src.IsSupportProperty(47))
                    && (true == this.IsSupportProperty(47))
                    && (true == this.IsValidPropertyValue(47, (int)src.GetValue(47))))
                {
                    this.SetValue(47, src.GetValue(47));
                    AdjustProperties();
                }
                if (true == copyKinds[34]
                    && (true == src.IsSupportProperty(34))
                    && (true == this.IsSupportProperty(34))
                    && (true == this.IsValidPropertyRange(34, (int)src.GetValue(34))))
                {
                    this.SetValue(34, src.GetValue(34));
                    AdjustProperties();
                }
                if (true == copyKinds[48]
                    && (true == src.IsSupportProperty(48))
                    && (true == this.IsSupportProperty(48))
                    && (true == this.IsValidPropertyRange(48, (int)src.GetValue(48))))
                {
                    this.SetValue(48, src.GetValue(48));
                    AdjustProperties();
                }
                if (true == copyKinds[35]
                    && (true == src.IsSupportProperty(35))
                    && (true == this.IsSupportProperty(35))
                    && (true == this.IsValidPropertyRange(35, (int)src.GetValue(35))))
                {
                    this.SetValue(35, src.GetValue(35));
                    AdjustProperties();
                }
                if (true == copyKinds[49]
                    && (true == src.IsSupportProperty(49))
                    && (true == this.IsSupportProperty(49))
                    && (true == this.IsValidPropertyRange(49, (int)src.GetValue(49))))
                {
                    this.SetValue(49, src.GetValue(49));
                    AdjustProperties();
                }
                // IPv4アドレス設定に関する設定の有無をチェック
                if (true == copyKinds[36]
                    && (true == src.IsSupportProperty(36))
                    && (true == this.IsSupportProperty(36)))
                {
                    IPAddress ipAddress = (IPAddress)src.GetValue(36);
                    // Rebuilding the address from GetAddressBytes gives the target its own
                    // IPAddress instance rather than the object held by the source.
                    this.SetValue(36, new IPAddress(ipAddress.GetAddressBytes()));
                }
                if (true == copyKinds[50]
                    && (true == src.IsSupportProperty(50))
                    && (true == this.IsSupportProperty(50)))
                {
                    // The source's IPAddress object is passed as is. The cast throws if the stored
                    // value is some other type.
                    this.SetValue(50, (IPAddress)src.GetValue(50));
                }
                if (true == copyKinds[37]
                    && (true == src.IsSupportProperty(37))
                    && (true == this.IsSupportProperty(37))
                    && (true == this.IsValidPropertyRange(37, (int)src.GetValue(37))))
                {
                    this.SetValue(37, src.GetValue(37));
                    AdjustProperties();
                }
                if (true == copyKinds[51]
                    && (true == src.IsSupportProperty(51))
                    && (true == this.IsSupportProperty(51))
                    && (true == this.IsValidPropertyRange(51, (int)src.GetValue(51))))
                {
                    this.SetValue(51, src.GetValue(51));
                    AdjustProperties();
                }
                if (true == copyKinds[38]
                    && (true == src.IsSupportProperty(38))
                    && (true == this.IsSupportProperty(38))
                    && (true == this.IsValidPropertyRange(38, (int)src.GetValue(38))))
                {
                    this.SetValue(38, src.GetValue(38));
                    AdjustProperties();
                }
                if (true == copyKinds[52]
                    && (true == src.IsSupportProperty(52))
                    && (true == this.IsSupportProperty(52))
                    && (true == this.IsValidPropertyRange(52, (int)src.GetValue(52))))
                {
                    this.SetValue(52, src.GetValue(52));
                    AdjustProperties();
                }
                if (true == copyKinds[26]
                    && (true == src.IsSupportProperty(26))
                    && (true == this.IsSupportProperty(26))
                    && (true == this.IsValidPropertyValue(26, (int)src.GetValue(26))))
                {
                    this.SetValue(26, src.GetValue(26));
                    AdjustProperties();
                }
                if (true == copyKinds[42]
                    && (true == src.IsSupportProperty(42))
                    && (true == this.IsSupportProperty(42))
                    && (true == this.IsValidPropertyValue(42, (int)src.GetValue(42))))
                {
                    this.SetValue(42, src.GetValue(42));
                    AdjustProperties();
                }
                if (true == copyKinds[31]
                    && (true == src.IsSupportProperty(31))
                    && (true == this.IsSupportProperty(31))
                    && (true == this.IsValidPropertyValue(31, (int)src.GetValue(31))))
                {
                    this.SetValue(31, src.GetValue(31));
                    AdjustProperties();
                }
                if (true == copyKinds[46]
                    && (true == src.IsSupportProperty(46))
                    && (true == this.IsSupportProperty(46))
                    && (true == this.IsValidPropertyValue(46, (int)src.GetValue(46))))
                {
                    this.SetValue(46, src.GetValue(46));
                    AdjustProperties();
                }
                // This block is gated only by the flag and the target's validity check. The value
                // must still unbox as int.
                if (true == copyKinds[55]
                    && (true == this.IsValidPropertyValue(55, (int)src.GetValue(55))))
                {
                    this.SetValue(55, src.GetValue(55));
                    AdjustProperties();
                }
                if (true == copyKinds[56]
                    && (true == src.IsSupportProperty(56))
                    && (true == this.IsSupportProperty(56)))
                {
                    this.SetValue(56, src.GetValue(56));
                }
                if (true == copyKinds[58]
                    && (true == src.IsSupportProperty(58))
                    && (true == this.IsSupportProperty(58))
                    && (true == this.IsValidPropertyValue(58, (int)src.GetValue(58))))
                {
                    this.SetValue(58, src.GetValue(58));
                    AdjustProperties();
                }
                if (true == copyKinds[57]
                    && (true == src.IsSupportProperty(57))
                    && (true == this.IsSupportProperty(57))
                    && (true == this.IsValidPropertyValue(57, (int)src.GetValue(57))))
                {
                    this.SetValue(57, src.GetValue(57));
                    AdjustProperties();
                }
                if (true == copyKinds[59])
                {
                    // Property 59 is copied whenever its flag is set, with no support check. The
                    // stored value must be a bool for the cast to succeed.
                    this.SetValue(59, (bool)src.GetValue(59));
                }

                if (true == copyKinds[60]
                    && (true == src.IsSupportProperty(60))
                    && (true == this.IsSupportProperty(60)))
                {
                    // The item count comes from the target camera.
                    nMax = this.GetMaximumPropertyItemCount(60);
                    // The per-index SetValue override is used, so each item marks the upload flag
                    // once the object is initialized. The bound comes from the target, so with the
                    // current table 4 items are copied.
                    for (j = 0; j < nMax; ++j)
                    {
                        this.SetValue(60, j, src.GetValue(60, j));
                    }
                }

                if (true == copyKinds[63])
                {
                    // Property 63 has no support check. Its items are updated field by field in
                    // the target's existing objects rather than replaced.
                    nMax = this.GetMaximumPropertyItemCount(63);

                    for (j = 0; j < nMax; ++j)
                    {
                        AlarmVmdArea area = (AlarmVmdArea)src.GetValue(63, j);

                        // A null item on either side is skipped, so that slot keeps its current
                        // target values.
                        if (null != area)
                        {
                            AlarmVmdArea areaDest = (AlarmVmdArea)this.GetValue(63, j);
                            if (null != areaDest)
                            {
                                // Only the two corner points are copied. Because the target's
                                // objects are changed directly, no SetValue call is made here, so
                                // neither the upload flag nor AdjustProperties(63) runs for these
                                // edits.
                                Point pos;
                                pos = area.PosTopLeft;
                                areaDest.PosTopLeft = pos;
                                pos = area.PosBottomRight;
                                areaDest.PosBottomRight = pos;
                            }
                        }
                    }
                }
                // Property 64 holds a bool, so it is turned into 1 or 0 for the integer validity
                // check. For example, true is checked as 1.
                if (true == copyKinds[64]
                    && (true == src.IsSupportProperty(64))
                    && (true == this.IsSupportProperty(64))
                    && (true == this.IsValidPropertyValue(64, ((bool)src.GetValue(64) ? 1 : 0))))
                {
                    this.SetValue(64, src.GetValue(64));
                    AdjustProperties();
                }

                if (true == copyKinds[61]
                    && (true == src.IsSupportProperty(61))
                    && (true == this.IsSupportProperty(61)))
                {
                    // Property 61 copies up to 4 items through the indexed SetValue, in the same
                    // way as property 60.
                    nMax = this.GetMaximumPropertyItemCount(61);
                    for (j = 0; j < nMax; ++j)
                    {
                        this.SetValue(61, j, src.GetValue(61, j));
                    }
                }
                // アラーム通知IPアドレス設定
                if (true == copyKinds[71]
                    && (true == src.IsSupportProperty(71))
                    && (true == this.IsSupportProperty(71)))
                {
                    // GetMaximumPropertyItemCount returns 8 for property 71, so up to 8 alarm
                    // notification entries are visited.
                    nMax = this.GetMaximumPropertyItemCount(71);

                    for (j = 0; j < nMax; ++j)
                    {
                        AlarmNoticeInformation alarm = (AlarmNoticeInformation)src.GetValue(71, j);

                        if (null != alarm)
                        {
                            AlarmNoticeInformation alarmDest = (AlarmNoticeInformation)this.GetValue(71, j);
                            if (null != alarmDest)
                            {
                                // The three fields are written into the target's existing entry.
                                // No SetValue call is made, so no upload flag is set for this
                                // property here. The IPAddress reference is assigned, not rebuilt.
                                alarmDest.EnableAlarm = alarm.EnableAlarm;
                                alarmDest.EnableDiagnosis = alarm.EnableDiagnosis;
                                alarmDest.IPAddress = alarm.IPAddress;
                            }
                        }
                    }
                }

                // From here on, most properties are copied after only the flag and support checks,
                // with no validity check and no explicit AdjustProperties call.
                if (true == copyKinds[9]
                    && (true == src.IsSupportProperty(9))
                    && (true == this.IsSupportProperty(9)))
                {
                    this.SetValue(9, src.GetValue(9));
                }

                if (true == copyKinds[6]
                    && (true == src.IsSupportProperty(6))
                    && (true == this.IsSupportProperty(6)))
                {
                    this.SetValue(6, src.GetValue(6));
                }

                if (true == copyKinds[1]
                    && (true == src.IsSupportProperty(1))
                    && (true == this.IsSupportProperty(1)))
                {
                    this.SetValue(1, src.GetValue(1));
                }

                if (true == copyKinds[8]
                    && (true == src.IsSupportProperty(8))
                    && (true == this.IsSupportProperty(8)))
                {
                    this.SetValue(8, src.GetValue(8));
                }

                if (true == copyKinds[15]
                    && (true == src.IsSupportProperty(15))
                    && (true == this.IsSupportProperty(15)))
                {
                    this.SetValue(15, src.GetValue(15));
                }

                if (true == copyKinds[13]
                    && (true == src.IsSupportProperty(13))
                    && (true == this.IsSupportProperty(13)))
                {
                    // The string cast throws if property 13 holds a non-string value. A null value
                    // passes through.
                    this.SetValue(13, (string)src.GetValue(13));
                }

                // ユーザー認証設定に関する設定の有無をチェック
                if (true == copyKinds[74]
                    && (true == src.IsSupportProperty(74))
                    && (true == this.IsSupportProperty(74)))
                {
                    // Both cameras must already hold a RegistUserInformation object here, because
                    // fields are read and written on them directly. The four fields are copied
                    // into the target's own object instead of replacing it, and no upload flag is
                    // set.
                    RegistUserInformation srcInfo = (RegistUserInformation)src.GetValue(74);
                    RegistUserInformation dstInfo = (RegistUserInformation)this.GetValue(74);
                    dstInfo.m_strUserName = srcInfo.m_strUserName;
                    dstInfo.m_strPassword = srcInfo.m_strPassword;
                    dstInfo.m_bUserAccount = srcInfo.m_bUserAccount;
                    dstInfo.m_nAccessLevel = srcInfo.m_nAccessLevel;
                }

                if (true == copyKinds[4]
                    && (true == src.IsSupportProperty(4))
                    && (true == this.IsSupportProperty(4)))
                {
                    // The source value for property 4 must be a boxed bool for this cast.
                    this.SetValue(4, (bool)src.GetValue(4));
                }
                if (true == copyKinds[5]
                    && (true == src.IsSupportProperty(5))
                    && (true == this.IsSupportProperty(5)))
                {
                    this.SetValue(5, src.GetValue(5));
                }
                if (true == copyKinds[16]
                    && (true == src.IsSupportProperty(16))
                    && (true == this.IsSupportProperty(16)))
                {
                    this.SetValue(16, src.GetValue(16));
                }
                if (true == copyKinds[17]
                    && (true == src.IsSupportProperty(17))
                    && (true == this.IsSupportProperty(17)))
                {
                    this.SetValue(17, src.GetValue(17));
                }
                if (true == copyKinds[12]
                    && (true == src.IsSupportProperty(12))
                    && (true == this.IsSupportProperty(12)))
                {
                    this.SetValue(12, src.GetValue(12));
                }
                if (true == copyKinds[11]
                    && (true == src.IsSupportProperty(11))
                    && (true == this.IsSupportProperty(11)))
                {
                    // After this block, ImageCompression is copied unconditionally, as the last
                    // step of the length-checked branch.
                    this.SetValue(11, src.GetValue(11));
                }
                /// 画像圧縮方式
                ImageCompression = src.ImageCompression;
            }
        }

        /// <summary>
        /// ソースプロパティの値を、プロパティディスクリートに設定する
        /// </summary>
        /// <param name="srcProperty">プロパティ</param>
        public override void SetValue(SADeviceProperty srcProperty)
        {
            // Full copy: builds a flag array with every entry set to true and delegates to the
            // selective overload. Support and validity checks still apply there.
            if (null == srcProperty)
            {
                throw new System.ArgumentNullException("srcProperty");
            }

            int i;
            int max = this.NoOfProperty;
            // The array length is NoOfProperty. If that is below 77, the selective overload's
            // length check fails and nothing at all is copied. With 77 or more, every flagged
            // block is considered.
            bool[] bAry = new bool[max];

            for (i = 0; i < max; ++i)
            {
                bAry[i] = true;
            }

            // This call resolves to SetValue(SADeviceProperty, bool[]) above.
            this.SetValue(srcProperty, bAry);
        }

        /// <summary>
        /// インデックス付きプロパティに任意オブジェクトを設定する
        /// </summary>
        /// <param name="propertyType">プロパティ種別</param>
        /// <param name="index">インデックス番号</param>
        /// <param name="propertyValue">値</param>
        public override void SetValue(int propertyType, int index, object propertyValue)
        {
            // The base class stores the value first. Flag marking and adjustment follow only
            // afterwards.
            base.SetValue(propertyType, index, propertyValue);

            // Before initialization, values are stored without marking them for upload and without
            // adjustment.
            if (true == this.m_bInitialized)
            {
                // propertyType indexes m_uploadTargetFlag directly, so it must lie within that
                // array.
                this.m_uploadTargetFlag[propertyType] = true;

                // Only property 63 triggers a targeted AdjustProperties(63) on an indexed write.
                // Other indexed properties trigger no adjustment here.
                if (63 == propertyType)
                {
                    // プロパティの自動調整を行う
                    AdjustProperties(63);
                }
            }
        }

        /// <summary>
        /// 引数で指定したプロパティ種別に一致するプロパティに値を設定する
        /// </summary>
        /// <param name="propertyType">プロパティ種別</param>
        /// <param name="propertyValue">値</param>
        public override void SetValue(int propertyType, object propertyValue)
        {
            // The old value is read before the base call overwrites it, so it can be compared with
            // the new one.
            object src = this.GetValue(propertyType);

            base.SetValue(propertyType, propertyValue);

            // 構成変更なしを表すフラグにON/OFF値がクリアされないように対策
            if (true == this.m_bInitialized)
            {
                // Each property written after initialization is marked in m_uploadTargetFlag, even
                // when the new value equals the old one.
                this.m_uploadTargetFlag[propertyType] = true;

                // Adjustment rules: AdjustProperties runs if there was no previous value, or if
                // old and new are both int or both bool and differ. Examples: int 3 replaced by 3
                // gives no adjustment; 3 replaced by 5 adjusts. Int 1 replaced by bool true, or
                // any string, IPAddress or object value, never adjusts here.
                if (null == src)
                {
                    // 現在の値が設定されていない場合
                    // プロパティの自動調整を行う
                    AdjustProperties();
                }
                else if (typeof(int) == src.GetType()
                    && (typeof(int) == propertyValue.GetType()))
                {
                    // 現在の値と設定する値の型が同じ場合
                    // 現在の値と設定する値が異なる場合
                    if ((int)src != (int)propertyValue)
                    {
                        // プロパティの自動調整を行う
                        AdjustProperties();
                    }
                }
                else if (typeof(bool) == src.GetType()
                    && (typeof(bool) == propertyValue.GetType()))
                {
                    // 現在の値と設定する値が異なる場合
                    if ((bool)src != (bool)propertyValue)
                    {
                        // プロパティの自動調整を行う
                        AdjustProperties();
                    }
                }
            }
        }
        /// <summary>
        /// Ｖｅｒからメジャー・マイナー用の文字列を得る
        /// </summary>
        /// <param name="strVer">Ver情報Txt</param>
        /// <param name="strMajor">Major情報の文字列</param>
        /// <param name="strMinor">Minor情報の文字列</param>
        public void SplitVer(string strVer, ref string strMajor, ref string strMinor)
        {
            // Splits a dotted version string into major and minor text. Major keeps only its
            // digits. Minor keeps at most two characters of the second dot-separated part, and
            // only one-character minors are padded. Parts after the second are ignored.
            if (null == strVer)
            {
                throw new System.ArgumentNullException("strVer");
            }

            string[] strTmpAry;
            string strTmp;

            // "."区切りで配列に文字列を格納する
            strTmpAry = strVer.Split('.');

            // メジャー用文字列を抽出
            if (1 == strTmpAry.Length)
            {
                // With no dot, the major is the digit filter of the whole string and the minor is
                // empty. For example, "V12" gives major "12" and minor "".
                strMajor = this.RemoveCharExceptForNumeric(strTmpAry[0]);
                strMinor = "";
            }
            else
            {
                // With a dot, the first part is filtered to digits. For example, "V1.05" gives
                // major "1".
                strMajor = this.RemoveCharExceptForNumeric(strTmpAry[0]);

                // The minor part is not filtered here, so non-digit characters can remain. The
                // integer overload filters them later.
                strTmp = strTmpAry[1];
                strMinor = strTmp;

                if (null == strTmp)
                {
                    strMinor = "0";
                }
                else
                {
                    // A single-character minor gets a trailing zero, so "1.5" gives "50", making
                    // it read like two digits. A lone "*" is kept as it is.
                    if (1 == strMinor.Length)
                    {
                        if ('*' != strMinor[0])
                        {
                            strMinor = strMinor.Substring(0, 1) + "0";
                        }
                    }
                    else
                    {
                        // Longer minors are cut to two characters. For example, "2.345" gives "34"
                        // and "1.2.3" gives "20". An empty second part, as in "1.", leaves the
                        // minor as "".
                        if (2 <= strMinor.Length)
                        {
                            strMinor = strMinor.Substring(0, 2);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// ＶｅｒからメジャーＶｅｒ(数値)とマイナーＶｅｒ(数値)を得る
        /// </summary>
        /// <param name="strVer">Ｖｅｒ情報</param>
        /// <param name="nMajor">Major情報の数値</param>
        /// <param name="nMinor">Minor情報の数値</param>
        public void SplitVer(string strVer, ref int nMajor, ref int nMinor)
        {
            // Integer form of SplitVer. It parses the text parts with Convert.ToInt32 after
            // filtering them to digits. A null strVer throws ArgumentNullException from the string
            // overload.
            string strMajor = null;
            string strMinor = null;
            string strNum;
            string strFigure;

            // 初期化
            strMajor = string.Empty;
            strMinor = string.Empty;

            // ＶｅｒからメジャーＶｅｒとマイナーＶｅｒを得る
            this.SplitVer(strVer, ref strMajor, ref strMinor);

            // strMajor is already digits only. Filtering again guards the Convert call against an
            // empty string.
            strFigure = this.RemoveCharExceptForNumeric(strMajor);
            if (0 < strFigure.Length)
            {
                // nMajor is changed only when digits exist. Otherwise the caller's value is kept,
                // so callers should initialize it. A major part with too many digits to fit an int
                // makes Convert.ToInt32 throw OverflowException.
                nMajor = Convert.ToInt32(strFigure);
            }

            // The minor text can still contain non-digits such as "*". For example, "1.*" filters
            // to "", so nMinor keeps the caller's value. "1.5" gives nMinor 50.
            strNum = this.RemoveCharExceptForNumeric(strMinor);
            if (0 < strNum.Length)
            {
                nMinor = Convert.ToInt32(strNum);
            }
        }

        /// <summary>
        /// 入力文字列から数字以外の文字を除去する
        /// </summary>
        /// <param name="strText">入力文字列</param>
        /// <returns>出力文字列は数字以外を除去</returns>
        public string RemoveCharExceptForNumeric(string strText)
        {
            // Null and empty input both return string.Empty, so callers always receive a non-null
            // string.
            if (true == string.IsNullOrEmpty(strText))
            {
                return string.Empty;
            }

            int i;
            int max;

            StringBuilder stb = new StringBuilder();

            max = strText.Length;

            for (i = 0; i < max; ++i)
            {
                // Char.IsDigit accepts any Unicode decimal digit, not only ASCII. Everything else
                // is dropped, so "V1a2" returns "12".
                if (true == Char.IsDigit(strText[i]))
                {
                    stb.Append(strText[i]);
                }
            }

            return stb.ToString();
        }

        /// <summary>
        /// プロパティ毎に要素数上限を得る
        /// </summary>
        /// <param name="propertyType">プロパティ種別</param>
        /// <returns>上限数</returns>
        public override int GetMaximumPropertyItemCount(int propertyType)
        {
            // Per-property item limits used as loop bounds for indexed copies. Properties 60, 61,
            // 62 and 63 allow 4 items, and property 71 allows 8.
            switch (propertyType)
            {
                case 63:
                    return 4;

                case 60:
                case 62:
                    return 4;

                case 61:
                    return 4;

                case 71:
                    return 8;

                default:
                    // Any other property reports 0 items, so an indexed copy loop driven by this
                    // value would copy nothing for it.
                    return 0;
            }
        }
    }
}
