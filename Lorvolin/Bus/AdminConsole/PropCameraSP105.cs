/*
 * Defines the settings model for one camera type by specializing PropCameraNP502Latest: it fixes
 * the model number, writes a set of non-default property values, and builds the lists of allowed
 * values for each property. CreatePropertyOptions fills the per-model option table
 * m_OptionsByModel with fixed lists, and the second MPEG stream shares most of the first stream's
 * lists. CreatePropertyAttributeTable records the motion-detection area bounds in
 * m_PropertyAttributeHash. AdjustProperties narrows several of those lists according to current
 * values such as capture mode, internet mode and transmission priority, and resets any property
 * whose value falls outside its new list. Each override calls its base implementation first and
 * writes to the shared tables afterwards, so an entry set here replaces whatever the base wrote
 * under the same key.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole
{
    namespace AcDocument
    {
        /// <summary>
        /// Declares no fields of its own. All the state it touches lives in the inherited
        /// m_OptionsByModel, m_PropertyAttributeHash and m_bInitialized, and in whatever GetValue
        /// and SetValue read and write. Every method below is an override, so the order in which
        /// they run is decided by the base class.
        /// </summary>
        public class PropCameraSP105 : PropCameraNP502Latest
        {

#region プロパティ

            // カメラ機種
            public override int ModelNo
            {
                // The getter always returns 54. Every (SystemAdmin.ModelCamera)ModelNo lookup in
                // this class therefore addresses the same m_OptionsByModel entry, whatever modelNo
                // Initialize is given.
                get { return 54; }
                // Assignments are discarded. Code that sets ModelNo cannot move this object to
                // another model's option table or change the number the lookups below use.
                set { }
            }

#endregion

#region コンストラクタ

            /// <summary>
            /// The argument c is never read. Neither constructor names a base call, so both run the
            /// base class's parameterless constructor and differ only in signature.
            /// </summary>
            public PropCameraSP105(int c)
            {
            }
            public PropCameraSP105()
            {
            }

#endregion

            // Initialize
            public override void Initialize(int modelNo)
            {
                // プロパティの初期化
                base.Initialize(modelNo);

                // プロパティの初期化
                m_bInitialized = false;

                // 設定値がデフォルト値と異なるプロパティ値を初期化
                SetValue((int)w.JpegImageCaptureMode, 0);  // 0
                // Every default written here must lie inside the list AdjustProperties(int) builds
                // for it, or that method resets it when it runs. For example, MpegDeliveryType
                // MULTI is allowed whether MpegInternetMode is 0 or not, so it always survives.
                SetValue((int)w.JpegResolution, 2);  // 2
                // k05M is in both candidate bitrate lists AdjustProperties builds for the first
                // stream. This default therefore stays valid whatever the resolution and capture
                // mode are, and k05M is also the value that method falls back to.
                SetValue((int)w.MpegBandwidth, SystemAdmin.eSaMpeg4MaxBitRateKinds.k05M);  // 10
                SetValue((int)w.MpegTransmissionPriority, SystemAdmin.MpegTransmissionPriorityKinds.MODE1);  // 0
                SetValue((int)w.MpegFramerate, SystemAdmin.MpegFrameRateKinds.FPS_1);  // 7
                SetValue((int)w.MpegQuality, SystemAdmin.eSaImageQualityKinds.k11);  // 11
                SetValue((int)w.MpegRefreshCycle, SystemAdmin.eSaMpegRefreshCycles.k1);  // 5
                SetValue((int)w.MpegDeliveryType, SystemAdmin.eSaMpegDeliveryTypes.MULTI);  // 0
                SetValue((int)w.MpegUnicastImagePort, 32004);  // 32004
                SetValue((int)w.MpegUnicastAudioPort, 33004);  // 33004
                // The second stream (set further down) uses a different multicast group address
                // but the same multicast port 37004, the same TTL 16 and the same unicast ports as
                // this first stream.
                SetValue((int)w.MpegMulticastAddr, new System.Net.IPAddress(ConvertIp.ToByteArray("239.192.0.20")));  // 239.192.0.20
                SetValue((int)w.MpegMulticastPort, 37004);  // 37004
                SetValue((int)w.MpegMulticastTtl, 16);  // 16
                SetValue((int)w.MpegInternetMode2, SystemAdmin.eSaOnOffKinds.OFF);  // 0
                // The second stream is switched on here, while its internet mode is set to OFF
                // just above. Under AdjustProperties that OFF value allows the delivery types
                // MULTI, UNI1 and UNI2 for the second stream.
                SetValue((int)w.MpegSend2, SystemAdmin.eSaOnOffKinds.ON);  // 1
                SetValue((int)w.MpegResolution2, SystemAdmin.eSaImageCaptureSizeKinds.RESOLUTION_MEDIUM);  // 1
                // k02M is also the value AdjustProperties writes back when MpegBandwidth2 falls
                // outside its list. A reset and a fresh Initialize therefore agree on the second
                // stream's bitrate.
                SetValue((int)w.MpegBandwidth2, SystemAdmin.eSaMpeg4MaxBitRateKinds.k02M);  // 7
                SetValue((int)w.MpegResolution2, SystemAdmin.eSaImageCaptureSizeKinds.RESOLUTION_MEDIUM);  // 1
                SetValue((int)w.MpegTransmissionPriority2, SystemAdmin.MpegTransmissionPriorityKinds.MODE1);  // 0
                SetValue((int)w.MpegFramerate2, SystemAdmin.MpegFrameRateKinds.FPS_1);  // 7
                SetValue((int)w.MpegQuality2, SystemAdmin.eSaImageQualityKinds.k11);  // 11
                SetValue((int)w.MpegRefreshCycle2, SystemAdmin.eSaMpegRefreshCycles.k1);  // 5
                SetValue((int)w.MpegDeliveryType2, SystemAdmin.eSaMpegDeliveryTypes.MULTI);  // 0
                SetValue((int)w.MpegUnicastImagePort2, 32004);  // 32004
                SetValue((int)w.MpegUnicastAudioPort2, 33004);  // 33004
                SetValue((int)w.MpegMulticastAddr2, new System.Net.IPAddress(ConvertIp.ToByteArray("239.192.0.21")));  // 239.192.0.21
                SetValue((int)w.MpegMulticastPort2, 37004);  // 37004
                SetValue((int)w.MpegMulticastTtl2, 16);  // 16
                SetValue((int)w.JpegImageCaptureMode2, 0);  // 0
                // The rectangle from (0,0) to (639,479) matches the bounds that
                // CreatePropertyAttributeTable registers for AlarmVmdArea. The default area
                // therefore covers the whole allowed range.
                SetValue((int)w.AlarmVmdArea, 0, new AlarmVmdArea(new System.Drawing.Point(0, 0), new System.Drawing.Point( 639, 479)));
                // AVG_TIMING_32 is one of the fifteen sensitivities CreatePropertyOptions lists
                // for AlarmVmdAreaDetectSensitive, so this default is a permitted choice.
                SetValue((int)w.AlarmVmdAreaDetectSensitive, 0, SystemAdmin.eSaDetectSensitiveKinds.AVG_TIMING_32);  // 7

                // プロパティの初期化を完了
                m_bInitialized = true;

                // This call comes only after m_bInitialized is true again. Anything it runs
                // therefore sees a finished initialization, together with the full set of defaults
                // written above.
                AdjustProperties();
            }

            // AdjustProperties
            public override void AdjustProperties(int adjustTriggerPropertyType)
            {
                // DX is the constant true, so each "DX == x" test below is the same as testing x
                // itself.
                const bool DX = true;

                // 指定した値に従って、カメラのプロパディの値を調整する。
                base.AdjustProperties(adjustTriggerPropertyType);

                // All six sections run on every call, whatever adjustTriggerPropertyType names;
                // that argument is only passed to the base. They run in this fixed order, and the
                // fifth and sixth sections read values the earlier ones may have reset.
                try
                {
                    // One list variable is reused by every section. Each section gives it a fresh
                    // List before filling it, and wraps it in a ReadOnlyCollection when storing
                    // it, so no two keys share a list built here.
                    List<int> options;

                    // 「JPEG画像サイズ設定」調整
                    if( DX == this.IsSupportProperty(ModelNo, (int)w.JpegResolution) && DX == this.IsSupportProperty((int)w.JpegImageCaptureMode) )
                    {
                        // JpegImageCaptureMode decides the JPEG size choices. Only this section's
                        // support test passes ModelNo to IsSupportProperty explicitly; the other
                        // sections use the one-argument form.
                        object mode = GetValue((int)w.JpegImageCaptureMode);

                        // A null value skips the whole section. The previously stored option list
                        // and the current JpegResolution value are then left as they were.
                        if( null != mode )
                        {
                            options = new List<int>();

                            // The stored value is unboxed with (int). If it holds any other type,
                            // the cast throws, the catch below logs the exception, and every later
                            // section is skipped for this call.
                            if( 0 == (int)mode )
                            {
                                options.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.RESOLUTION_NORMAL );
                                options.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.RESOLUTION_MEDIUM );
                                options.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.RESOLUTION_SMALL );
                            }
                            else
                            {
                                options.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.RESOLUTION_MEDIUM );
                                options.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.RESOLUTION_SMALL );
                                options.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.RESOLUTION_TINY );
                            }

                            // m_OptionsByModelのsetterを使わずに直接m_OptionsByModelを操作しているのは、m_OptionsByModelのsetterを使うと
                            // その中でadjustPropertiesを呼び出してしまって無限ループになってしまうため。
                            if( DX == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(w.JpegResolution) )
                            {
                                // The key is replaced if present and added otherwise, so this
                                // section works whether or not CreatePropertyOptions or the base
                                // already created an entry for JpegResolution.
                                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.JpegResolution] = new ReadOnlyCollection<int>(options);
                            }
                            else
                            {
                                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(w.JpegResolution, new ReadOnlyCollection<int>(options));
                            }

                            // 選択肢に無い値が設定されている場合はデフォルト値に戻す
                            object resolution = GetValue((int)w.JpegResolution);
                            // The fallback SMALL appears in both lists, so the reset always lands
                            // on a valid value. For example, with capture mode 1 and resolution
                            // NORMAL, the list is [MEDIUM, SMALL, TINY], NORMAL fails the check,
                            // and SMALL is written.
                            if( null != resolution && !IsValidPropertyValue((int)w.JpegResolution, (int)resolution) )
                            {
                                SetValue((int)w.JpegResolution, SystemAdmin.eSaImageCaptureSizeKinds.RESOLUTION_SMALL);
                            }
                        }
                    }

                    // 「MPEG画像サイズ設定」調整
                    if( DX == this.IsSupportProperty((int)w.MpegResolution) && DX == this.IsSupportProperty((int)w.JpegImageCaptureMode2) )
                    {
                        // The first MPEG stream's size choices are governed by
                        // JpegImageCaptureMode2. A value of 0 offers NORMAL, MEDIUM and SMALL; any
                        // other value offers only NORMAL and MEDIUM.
                        object table = GetValue((int)w.JpegImageCaptureMode2);

                        if( null != table )
                        {
                            options = new List<int>();

                            if( 0 == (int)table )
                            {
                                options.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.RESOLUTION_NORMAL );
                                options.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.RESOLUTION_MEDIUM );
                                options.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.RESOLUTION_SMALL );
                            }
                            else
                            {
                                options.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.RESOLUTION_NORMAL );
                                options.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.RESOLUTION_MEDIUM );
                            }

                            // m_OptionsByModelのsetterを使わずに直接m_OptionsByModelを操作しているのは、m_OptionsByModelのsetterを使うと
                            // その中でadjustPropertiesを呼び出してしまって無限ループになってしまうため。
                            if( DX == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(w.MpegResolution) )
                            {
                                // The entry is replaced with a new collection. MpegResolution2,
                                // which CreatePropertyOptions pointed at the earlier
                                // MpegResolution collection, keeps that older list and is not
                                // narrowed by this section.
                                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegResolution] = new ReadOnlyCollection<int>(options);
                            }
                            else
                            {
                                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(w.MpegResolution, new ReadOnlyCollection<int>(options));
                            }

                            // 選択肢に無い値が設定されている場合はデフォルト値に戻す
                            object resolution = GetValue((int)w.MpegResolution);
                            if( null != resolution && !IsValidPropertyValue((int)w.MpegResolution, (int)resolution) )
                            {
                                // MEDIUM is in both lists, so the reset is always valid. For
                                // example, capture mode 1 with resolution SMALL gives the list
                                // [NORMAL, MEDIUM], SMALL fails the check, and MEDIUM is written.
                                SetValue((int)w.MpegResolution, SystemAdmin.eSaImageCaptureSizeKinds.RESOLUTION_MEDIUM);
                            }
                        }
                    }

                    // 「MPEG通信」調整
                    if( DX == this.IsSupportProperty((int)w.MpegDeliveryType) && DX == this.IsSupportProperty((int)w.MpegInternetMode) )
                    {
                        // MpegInternetMode of 0 allows MULTI, UNI1 and UNI2. Any other value
                        // allows MULTI only, so turning the mode on forces a unicast delivery type
                        // back to MULTI.
                        object send = GetValue((int)w.MpegInternetMode);

                        if( null != send )
                        {
                            options = new List<int>();

                            if( 0 == (int)send )
                            {   //インターネットモード OFF
                                options.Add((int)SystemAdmin.eSaMpegDeliveryTypes.MULTI );
                                options.Add((int)SystemAdmin.eSaMpegDeliveryTypes.UNI1 );
                                options.Add((int)SystemAdmin.eSaMpegDeliveryTypes.UNI2 );
                            }
                            else
                            {   //インターネットモード ON
                                options.Add((int)SystemAdmin.eSaMpegDeliveryTypes.MULTI );
                            }

                            // m_OptionsByModelのsetterを使わずに直接m_OptionsByModelを操作しているのは、m_OptionsByModelのsetterを使うと
                            // その中でadjustPropertiesを呼び出してしまって無限ループになってしまうため。
                            if( DX == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(w.MpegDeliveryType) )
                            {
                                // This replaces the collection MpegDeliveryType2 shared with
                                // MpegDeliveryType since CreatePropertyOptions, so from here on
                                // the two streams' delivery lists can differ.
                                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegDeliveryType] = new ReadOnlyCollection<int>(options);
                            }
                            else
                            {
                                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(w.MpegDeliveryType, new ReadOnlyCollection<int>(options));
                            }

                            // 選択肢に無い値が設定されている場合はデフォルト値に戻す
                            object deliveryType = GetValue((int)w.MpegDeliveryType);
                            if( null != deliveryType && !IsValidPropertyValue((int)w.MpegDeliveryType, (int)deliveryType) )
                            {
                                // MULTI is in both possible lists, so the reset always yields a
                                // permitted value. For example, internet mode 1 with UNI2 stored
                                // gives the list [MULTI], and UNI2 becomes MULTI.
                                SetValue((int)w.MpegDeliveryType, SystemAdmin.eSaMpegDeliveryTypes.MULTI);
                            }
                        }
                    }

                    // 「MPEG通信（2）」調整
                    if( DX == this.IsSupportProperty((int)w.MpegDeliveryType2) && DX == this.IsSupportProperty((int)w.MpegInternetMode2) )
                    {
                        // The second stream's delivery list follows its own MpegInternetMode2 and
                        // does not depend on the first stream's internet mode.
                        object send = GetValue((int)w.MpegInternetMode2);

                        if( null != send )
                        {
                            options = new List<int>();

                            if( 0 == (int)send )
                            {   //インターネットモード OFF
                                options.Add((int)SystemAdmin.eSaMpegDeliveryTypes.MULTI );
                                options.Add((int)SystemAdmin.eSaMpegDeliveryTypes.UNI1 );
                                options.Add((int)SystemAdmin.eSaMpegDeliveryTypes.UNI2 );
                            }
                            else
                            {   //インターネットモード ON
                                options.Add((int)SystemAdmin.eSaMpegDeliveryTypes.MULTI );
                            }

                            // m_OptionsByModelのsetterを使わずに直接m_OptionsByModelを操作しているのは、m_OptionsByModelのsetterを使うと
                            // その中でadjustPropertiesを呼び出してしまって無限ループになってしまうため。
                            if( DX == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(w.MpegDeliveryType2) )
                            {
                                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegDeliveryType2] = new ReadOnlyCollection<int>(options);
                            }
                            else
                            {
                                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(w.MpegDeliveryType2, new ReadOnlyCollection<int>(options));
                            }

                            // 選択肢に無い値が設定されている場合はデフォルト値に戻す
                            object deliveryType = GetValue((int)w.MpegDeliveryType2);
                            if( null != deliveryType && !IsValidPropertyValue((int)w.MpegDeliveryType2, (int)deliveryType) )
                            {
                                // As for the first stream, MULTI is the only value common to both
                                // lists, so it is the only safe fallback here.
                                SetValue((int)w.MpegDeliveryType2, SystemAdmin.eSaMpegDeliveryTypes.MULTI);
                            }
                        }
                    }

                    // 「MPEG送信ビットレート設定」調整
                    if( DX == this.IsSupportProperty((int)w.MpegBandwidth) &&
                        DX == this.IsSupportProperty((int)w.JpegImageCaptureMode2) &&
                        DX == this.IsSupportProperty((int)w.MpegResolution) &&
                        DX == this.IsSupportProperty((int)w.MpegTransmissionPriority))
                    {
                        // The first stream's bitrate list depends on three values at once. If any
                        // of the three is null, the section is skipped and the stored list and
                        // bitrate are left unchanged.
                        object size = GetValue((int)w.MpegResolution);
                        object table = GetValue((int)w.JpegImageCaptureMode2);
                        object transmission = GetValue((int)w.MpegTransmissionPriority);

                        if( null != size && null != table && null != transmission )
                        {
                            options = new List<int>();

                            // Raw values are compared here. Capture mode 0 with resolution value 2
                            // gives ten entries, from k128 up to k14M. Any other combination gives
                            // eleven entries, from k32 up to k05M, without k14M.
                            if( (int)table == 0 && (int)size == 2 )
                            {
                                options = new List<int>();
                                options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k128 );
                                options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k0192 );
                                options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k0256 );
                                options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k0512 );
                                options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k01M );
                                options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k02M );
                                options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k03M );
                                options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k04M );
                                options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k05M );
                                options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k14M );
                            }
                            else
                            {
                                options = new List<int>();
                                options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k32 );
                                options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k64 );
                                options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k128 );
                                options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k0192 );
                                options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k0256 );
                                options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k0512 );
                                options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k01M );
                                options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k02M );
                                options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k03M );
                                options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k04M );
                                options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k05M );
                            }


                            // kNoLimit is never part of either base list; it is appended only when
                            // the priority value is exactly 1, and then only under the condition
                            // on MpegBandwidth2 below.
                            if( (int)transmission == 1 )
                            {   // 伝送優先サイズがModeの場合のみ、無制限を選択できる
                                // This section runs before the second stream's. When both
                                // bandwidths hold kNoLimit, this list lacks it and MpegBandwidth
                                // is reset to k05M. The later section then reads that reset value
                                // and keeps kNoLimit for MpegBandwidth2, so the second stream
                                // wins.
                                object imageSize = GetValue((int)w.MpegBandwidth2);
                                if( null != imageSize )
                                {   // Undefなら無視
                                    if( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.kNoLimit != (int)imageSize )
                                    {    // 既に無制限が設定されている場合は足さない（足してしまうと重複したIDとなり通信不可）
                                        options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.kNoLimit);
                                    }
                                }
                                else
                                {   // Undefなら無条件で足す
                                    options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.kNoLimit);
                                }
                            }

                            // m_OptionsByModelのsetterを使わずに直接m_OptionsByModelを操作しているのは、m_OptionsByModelのsetterを使うと
                            // その中でadjustPropertiesを呼び出してしまって無限ループになってしまうため。
                            if( DX == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(w.MpegBandwidth) )
                            {
                                // This collection replaces the fixed eleven-entry list that
                                // CreatePropertyOptions stored for MpegBandwidth.
                                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegBandwidth] = new ReadOnlyCollection<int>(options);
                            }
                            else
                            {
                                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(w.MpegBandwidth, new ReadOnlyCollection<int>(options));
                            }

                            // 選択肢に無い値が設定されている場合はデフォルト値に戻す
                            object bandwidth = GetValue((int)w.MpegBandwidth);
                            // k05M is in both base lists, so it is always a valid fallback. This
                            // check also resets a stored kNoLimit once the priority is no longer
                            // 1, or once the second stream already holds kNoLimit.
                            if( null != bandwidth && !IsValidPropertyValue((int)w.MpegBandwidth, (int)bandwidth) )
                            {
                                SetValue((int)w.MpegBandwidth, SystemAdmin.eSaMpeg4MaxBitRateKinds.k05M);
                            }
                        }
                    }

                    // 「MPEG送信ビットレート設定（2）」調整
                    if( DX == this.IsSupportProperty((int)w.MpegBandwidth2) &&
                        DX == this.IsSupportProperty((int)w.MpegTransmissionPriority2))
                    {

                        // Unlike the first stream, the second stream's list does not depend on
                        // resolution or capture mode. It is always k32 through k05M, with kNoLimit
                        // added only under the rule below.
                        object mode = GetValue((int)w.MpegTransmissionPriority2);

                        if( null != mode )
                        {
                            options = new List<int>();
                            options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k32 );
                            options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k64 );
                            options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k128 );
                            options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k0192 );
                            options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k0256 );
                            options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k0512 );
                            options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k01M );
                            options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k02M );
                            options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k03M );
                            options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k04M );
                            options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k05M );

                            // This reads MpegBandwidth after the section above may already have
                            // reset it. That ordering is what lets the second stream keep kNoLimit
                            // when both streams asked for it.
                            if( (int)mode == 1 )
                            {   // 伝送優先サイズがModeの場合のみ、無制限を選択できる
                                object imageSize = GetValue((int)w.MpegBandwidth);
                                if( null != imageSize )
                                {   // Undefなら無視
                                    if( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.kNoLimit != (int)imageSize )
                                    {    // 既に無制限が設定されている場合は足さない（足してしまうと重複したIDとなり通信不可）
                                        options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.kNoLimit);
                                    }
                                }
                                else
                                {   // Undefなら無条件で足す
                                    options.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.kNoLimit);
                                }
                            }

                            // m_OptionsByModelのsetterを使わずに直接m_OptionsByModelを操作しているのは、m_OptionsByModelのsetterを使うと
                            // その中でadjustPropertiesを呼び出してしまって無限ループになってしまうため。
                            if( DX == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(w.MpegBandwidth2) )
                            {
                                // This replaces the twelve-entry list from CreatePropertyOptions,
                                // which always contained kNoLimit, with the conditional list built
                                // here.
                                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegBandwidth2] = new ReadOnlyCollection<int>(options);
                            }
                            else
                            {
                                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(w.MpegBandwidth2, new ReadOnlyCollection<int>(options));
                            }

                            // 選択肢に無い値が設定されている場合はデフォルト値に戻す
                            object bandwidth = GetValue((int)w.MpegBandwidth2);
                            if( null != bandwidth && !IsValidPropertyValue((int)w.MpegBandwidth2, (int)bandwidth) )
                            {
                                // k02M is in the fixed part of the list, so the reset is valid
                                // whatever the priority value is.
                                SetValue((int)w.MpegBandwidth2, SystemAdmin.eSaMpeg4MaxBitRateKinds.k02M);
                            }
                        }
                    }
                }
                catch(System.Exception ex)
                {
                    // The exception is written only when a log object exists; otherwise it is
                    // dropped. Either way the method returns normally, with every section after
                    // the failing one skipped.
                    if( null != SharedInstance.AppLog)
                    {
                        SharedInstance.AppLog.Write(ex.ToString());
                    }
                }
            }

            //CreatePropertyOptions
            protected override void CreatePropertyOptions()
            {
                // DX is the constant true, so each "DX == x" test below is the same as testing x
                // itself.
                const bool DX = true;

                // プロパディで使用する設定値項目を作成する。
                base.CreatePropertyOptions();

                // Everything below runs after base.CreatePropertyOptions. For each key set here,
                // the list written replaces the base's list in the ModelNo entry of
                // m_OptionsByModel.
                List<int> options;

                // === ここからカメラ毎の設定値 =============================
                // - JPEG 画像取込設定 - 画像取込み設定 - モード：フレーム  OFF
                options = new List<int>();
                // Offers two capture modes. Initialize writes 0 for JpegImageCaptureMode, and
                // AdjustProperties tests the raw value against 0 to pick the JPEG size list.
                options.Add( (int)SystemAdmin.eSaImageCapturePollingKinds.MODE_OFF );
                options.Add( (int)SystemAdmin.eSaImageCapturePollingKinds.MODE_FRAME );
                if( DX == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(w.JpegImageCaptureMode) )
                {
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.JpegImageCaptureMode] = new ReadOnlyCollection<int>(options);
                }
                else
                {
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(w.JpegImageCaptureMode, new ReadOnlyCollection<int>(options));
                }
                // - 画像品質 - 画像圧縮率
                options = new List<int>();
                // The compression choices are OFF followed by LEVEL_2 through LEVEL_5; LEVEL_1 is
                // not offered for this camera.
                options.Add( (int)SystemAdmin.ClientImageCompressionKind.OFF );
                options.Add( (int)SystemAdmin.ClientImageCompressionKind.LEVEL_2 );
                options.Add( (int)SystemAdmin.ClientImageCompressionKind.LEVEL_3 );
                options.Add( (int)SystemAdmin.ClientImageCompressionKind.LEVEL_4 );
                options.Add( (int)SystemAdmin.ClientImageCompressionKind.LEVEL_5 );
                if( DX == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(w.ImgCmnImageCompression) )
                {
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.ImgCmnImageCompression] = new ReadOnlyCollection<int>(options);
                }
                else
                {
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(w.ImgCmnImageCompression, new ReadOnlyCollection<int>(options));
                }

                // - MPEG4ビデオ設定 - MPEG4 ビデオ伝送優先
                options = new List<int>();
                // Two priorities are allowed. This list must be stored before the
                // MpegTransmissionPriority2 copy further down, because that copy reads whatever is
                // stored for MpegTransmissionPriority at that moment.
                options.Add( (int)SystemAdmin.MpegTransmissionPriorityKinds.MODE1 );
                options.Add( (int)SystemAdmin.MpegTransmissionPriorityKinds.MODE4 );
                if( DX == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(w.MpegTransmissionPriority) )
                {
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegTransmissionPriority] = new ReadOnlyCollection<int>(options);
                }
                else
                {
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(w.MpegTransmissionPriority, new ReadOnlyCollection<int>(options));
                }

                // - 映像設定 - MPEG4コーデック方式 (H.264ビデオコーデック方式)
                options = new List<int>();
                // Offers both MPEG4 and H264 as encoding formats.
                options.Add( (int)SystemAdmin.MpegVideoEncodingFormat.MPEG4);
                options.Add( (int)SystemAdmin.MpegVideoEncodingFormat.H264 );
                if( DX == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(w.MpegVideoEncodingFormat) )
                {
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegVideoEncodingFormat] = new ReadOnlyCollection<int>(options);
                }
                else
                {
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(w.MpegVideoEncodingFormat, new ReadOnlyCollection<int>(options));
                }

                // - 映像設定 - MPEG4フレーム （H.264フレーム）
                options = new List<int>();
                // Eight frame rates, from FPS_30 down to FPS_1. The second stream's frame-rate
                // list is copied from this entry further down, so this assignment must stay ahead
                // of that copy.
                options.Add( (int)SystemAdmin.MpegFrameRateKinds.FPS_30 );
                options.Add( (int)SystemAdmin.MpegFrameRateKinds.FPS_15 );
                options.Add( (int)SystemAdmin.MpegFrameRateKinds.FPS_10 );
                options.Add( (int)SystemAdmin.MpegFrameRateKinds.FPS_7_5 );
                options.Add( (int)SystemAdmin.MpegFrameRateKinds.FPS_5 );
                options.Add( (int)SystemAdmin.MpegFrameRateKinds.FPS_3_75 );
                options.Add( (int)SystemAdmin.MpegFrameRateKinds.FPS_2 );
                options.Add( (int)SystemAdmin.MpegFrameRateKinds.FPS_1 );
                if( DX == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(w.MpegFramerate) )
                {
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegFramerate] = new ReadOnlyCollection<int>(options);
                }
                else
                {
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(w.MpegFramerate, new ReadOnlyCollection<int>(options));
                }

                // - 映像設定 - MPEG4送信ビットレート設定
                options = new List<int>();
                // This eleven-entry list never contains kNoLimit. AdjustProperties rebuilds it,
                // and may append kNoLimit depending on transmission priority and the second
                // stream's bitrate.
                options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k32 );
                options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k64 );
                options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k128 );
                options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k0192 );
                options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k0256 );
                options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k0512 );
                options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k01M );
                options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k02M );
                options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k03M );
                options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k04M );
                options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k05M );
                // Written straight through the indexer, without the ContainsKey test used for the
                // other keys.
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegBandwidth] = new ReadOnlyCollection<int>(options);

                // - MPEG4(H.264)No1とMPEG4(H.264)No2の共通項目の設定をコピー
                // ※No1とNo2では共通の値になる
                // 送信タイプ
                if( DX == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(w.MpegSend2) )
                {
                    // Each second-stream key receives the same collection object as its
                    // first-stream key, not a copy. Both keys refer to one list until one of them
                    // is reassigned. Each of these reads requires the first-stream key to be
                    // present in the ModelNo entry already.
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegSend2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegSend];
                }
                else
                {
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(w.MpegSend2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegSend]);
                }
                // クライアント接続モード
                if( DX == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(w.MpegInternetMode2) )
                {
                    // The internet-mode list is shared, so both streams offer the same
                    // connection-mode choices. AdjustProperties reads each stream's chosen mode
                    // separately.
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegInternetMode2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegInternetMode];
                }
                else
                {
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(w.MpegInternetMode2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegInternetMode]);
                }
                // 映像サイズ
                if( DX == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(w.MpegResolution2) )
                {
                    // This copy is taken before AdjustProperties narrows MpegResolution. When that
                    // method stores a new collection for MpegResolution, this key keeps the list
                    // present at this point.
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegResolution2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegResolution];
                }
                else
                {
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(w.MpegResolution2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegResolution]);
                }
                // 送信ビットレート
                options = new List<int>();
                // The second stream gets its own twelve-entry list that includes kNoLimit, while
                // the first stream's list above has eleven entries without it. AdjustProperties
                // later replaces both lists.
                options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k32 );
                options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k64 );
                options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k128 );
                options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k0192 );
                options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k0256 );
                options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k0512 );
                options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k01M );
                options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k02M );
                options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k03M );
                options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k04M );
                options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.k05M );
                options.Add( (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.kNoLimit );
                if( DX == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(w.MpegBandwidth2) )
                {
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegBandwidth2] = new ReadOnlyCollection<int>(options);
                }
                else
                {
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(w.MpegBandwidth2, new ReadOnlyCollection<int>(options));
                }

                // 画質 (圧縮率)
                if( DX == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(w.MpegQuality2 ) )
                {
                    // Quality choices are shared between streams. Initialize writes k11 for both
                    // MpegQuality and MpegQuality2, so one list serves both defaults.
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegQuality2 ] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegQuality ];
                }
                else
                {
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(w.MpegQuality2 , m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegQuality ]);
                }
                // 伝送優先サイズ
                if( DX == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(w.MpegTransmissionPriority2) )
                {
                    // This copy depends on MpegTransmissionPriority having been set above to MODE1
                    // and MODE4. Moving that block below this line would give the second stream
                    // the base's list instead.
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegTransmissionPriority2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegTransmissionPriority];
                }
                else
                {
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(w.MpegTransmissionPriority2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegTransmissionPriority]);
                }
                // 送信フレーム
                if( DX == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(w.MpegFramerate2) )
                {
                    // Shares the eight-entry frame-rate list built above. Both streams default to
                    // FPS_1 in Initialize, which is in that list.
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegFramerate2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegFramerate];
                }
                else
                {
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(w.MpegFramerate2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegFramerate]);
                }
                // 再送周期
                if( DX == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(w.MpegRefreshCycle2) )
                {
                    // Both streams offer the same refresh-cycle choices. Initialize writes k1 for
                    // each stream.
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegRefreshCycle2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegRefreshCycle];
                }
                else
                {
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(w.MpegRefreshCycle2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegRefreshCycle]);
                }
                // 送信モード
                if( DX == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(w.MpegDeliveryType2) )
                {
                    // Shared only until AdjustProperties runs. That method stores separate
                    // delivery lists for each stream, based on each stream's own internet mode.
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegDeliveryType2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegDeliveryType];
                }
                else
                {
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(w.MpegDeliveryType2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegDeliveryType]);
                }
                // ユニキャスト画像ポート
                if( DX == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(w.MpegUnicastImagePort2) )
                {
                    // The port, address and TTL lists below are all shared with the first stream
                    // in the same way. Unlike resolution, bitrate and delivery type,
                    // AdjustProperties never rebuilds them, so they stay shared.
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegUnicastImagePort2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegUnicastImagePort];
                }
                else
                {
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(w.MpegUnicastImagePort2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegUnicastImagePort]);
                }
                // ユニキャスト音声ポート
                if( DX == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(w.MpegUnicastAudioPort2) )
                {
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegUnicastAudioPort2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegUnicastAudioPort];
                }
                else
                {
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(w.MpegUnicastAudioPort2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegUnicastAudioPort]);
                }
                // マルチキャストアドレス
                if( DX == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(w.MpegMulticastAddr2) )
                {
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegMulticastAddr2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegMulticastAddr];
                }
                else
                {
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(w.MpegMulticastAddr2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegMulticastAddr]);
                }
                // マルチキャスト画像ポート、マルチキャスト音声ポート
                if( DX == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(w.MpegMulticastPort2) )
                {
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegMulticastPort2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegMulticastPort];
                }
                else
                {
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(w.MpegMulticastPort2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegMulticastPort]);
                }
                // マルチキャストTTL
                if( DX == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(w.MpegMulticastTtl2) )
                {
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegMulticastTtl2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegMulticastTtl];
                }
                else
                {
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(w.MpegMulticastTtl2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.MpegMulticastTtl]);
                }
                // - 動体検知エリア - 動き検知感度
                options = new List<int>();
                // Fifteen sensitivities, from OFF through AVG_TIMING_144. AVG_TIMING_32, which
                // Initialize writes for area 0, is among them.
                options.Add( (int)SystemAdmin.eSaDetectSensitiveKinds.OFF );
                options.Add( (int)SystemAdmin.eSaDetectSensitiveKinds.REAL );
                options.Add( (int)SystemAdmin.eSaDetectSensitiveKinds.FRAMEx2 );
                options.Add( (int)SystemAdmin.eSaDetectSensitiveKinds.FRAMEx3 );
                options.Add( (int)SystemAdmin.eSaDetectSensitiveKinds.AVG_TIMING_04 );
                options.Add( (int)SystemAdmin.eSaDetectSensitiveKinds.AVG_TIMING_08 );
                options.Add( (int)SystemAdmin.eSaDetectSensitiveKinds.AVG_TIMING_16 );
                options.Add( (int)SystemAdmin.eSaDetectSensitiveKinds.AVG_TIMING_32 );
                options.Add( (int)SystemAdmin.eSaDetectSensitiveKinds.AVG_TIMING_48 );
                options.Add( (int)SystemAdmin.eSaDetectSensitiveKinds.AVG_TIMING_64 );
                options.Add( (int)SystemAdmin.eSaDetectSensitiveKinds.AVG_TIMING_80 );
                options.Add( (int)SystemAdmin.eSaDetectSensitiveKinds.AVG_TIMING_96 );
                options.Add( (int)SystemAdmin.eSaDetectSensitiveKinds.AVG_TIMING_112 );
                options.Add( (int)SystemAdmin.eSaDetectSensitiveKinds.AVG_TIMING_128 );
                options.Add( (int)SystemAdmin.eSaDetectSensitiveKinds.AVG_TIMING_144 );
                if( DX == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(w.AlarmVmdAreaDetectSensitive))
                {
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.AlarmVmdAreaDetectSensitive] = new ReadOnlyCollection<int>(options);
                }
                else
                {
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(w.AlarmVmdAreaDetectSensitive, new ReadOnlyCollection<int>(options));
                }
                // - 音声アラート - 音声検知感度
                options = new List<int>();
                // Six audio sensitivity levels, LEVEL1 through LEVEL6. Initialize writes no value
                // for AudioSens, so its value comes from elsewhere.
                options.Add( (int)SystemAdmin.eSaAudioSensKinds.LEVEL1 );
                options.Add( (int)SystemAdmin.eSaAudioSensKinds.LEVEL2 );
                options.Add( (int)SystemAdmin.eSaAudioSensKinds.LEVEL3 );
                options.Add( (int)SystemAdmin.eSaAudioSensKinds.LEVEL4 );
                options.Add( (int)SystemAdmin.eSaAudioSensKinds.LEVEL5 );
                options.Add( (int)SystemAdmin.eSaAudioSensKinds.LEVEL6 );
                if( DX == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(w.AudioSens))
                {
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][w.AudioSens] = new ReadOnlyCollection<int>(options);
                }
                else
                {
                    m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(w.AudioSens, new ReadOnlyCollection<int>(options));
                }


                // === ここまでカメラ毎の設定値 =============================

            }

            //CreatePropertyAttributeTable
            protected override void CreatePropertyAttributeTable()
            {
                // DX is the constant true, so the "DX ==" test below is the same as testing the
                // ContainsKey result itself.
                const bool DX = true;
                // プロパディ属性を申請する。
                base.CreatePropertyAttributeTable();

                // === ここからカメラ毎のプロパティ属性値 =============================

                // 動体検知エリア
                DevicePropertyAttribute attr = new DevicePropertyAttribute(DevicePropertyAttribute.Attributes.ClassVmdArea, new System.Drawing.Point(0, 0), new System.Drawing.Point(639, 479));
                // This table is keyed by (int)w.AlarmVmdArea, whereas m_OptionsByModel is indexed
                // by the w values directly. The bounds (0,0) to (639,479) are the same rectangle
                // Initialize writes as the default area.
                if( DX == m_PropertyAttributeHash . ContainsKey(( int )w . AlarmVmdArea ) )
                {
                    m_PropertyAttributeHash[( int )w . AlarmVmdArea] = attr;
                }
                else
                {
                    // Adding runs only when the base left no attribute under this key. Otherwise
                    // the entry above replaces it, so this camera's bounds take effect either way.
                    m_PropertyAttributeHash . Add(( int )w . AlarmVmdArea , attr);
                } 
            }
        }
    }
}
