/*
 * Holds the settings for one camera model whose model number is fixed at 90. Initialize writes
 * JPEG, two-stream MPEG and motion-detection defaults, runs the dependency pass and then fills the
 * shared one-row EXZOOM table. CreatePropertyOptions and CreatePropertyAttributeTable each call
 * their base version first. They then replace or add entries in m_OptionsByModel, the option lists
 * under the entry for ModelNo, and in m_PropertyAttributeHash. AdjustProperties also runs its base
 * version first, narrows some option lists from current values, and resets any value that
 * IsValidPropertyValue rejects to a fixed default. CamEvrAddrSizeGet reads the static table
 * written by CamEvrAddrSizeSet, so CamEvrAddrSizeSet must run first.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Lorvolin.Bus.AdminConsole.AcCommon;
using System.Net;
using System.Drawing;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// Each override in this class calls the PropCameraNF302Latest version first and then
    /// overwrites only the entries it names. Anything it does not touch keeps the inherited value,
    /// option list or attribute.
    /// </summary>
    public class PropCameraSW152 : PropCameraNF302Latest
    {
        /// <summary>
        /// Static, so one table is shared by every instance, whichever camera object filled it
        /// last. It stays null until CamEvrAddrSizeSet first runs. Each call, made from every
        /// Initialize, swaps in a fresh 1x3 array whose only row holds an address, a size and a
        /// state flag.
        /// </summary>
        protected static int[,] CAM_EXZOOM_152_DAT;

        /// <summary>
        /// バス車番号
        /// 但し、デフォルトは90にする。
        /// ※01～89、90～99がバックに情報を見に行くために、
        /// ユニークな値を設定しておかないと、複数台カメラ設置したとき
        /// カメラ情報がコロコロ切り替わる。
        /// </summary>
        public override int ModelNo
        {
            // Returns 90 whatever was assigned. Every (SystemAdmin.ModelCamera)ModelNo lookup in
            // this class therefore uses the same m_OptionsByModel entry, and every
            // IsSupportProperty(this.ModelNo, ...) call receives 90.
            get { return 90; }
            // Any assigned value is dropped, so reading ModelNo right after setting it to another
            // number still gives 90.
            set { }
        }
        
        /// <summary>
        /// Both constructors only forward to the base. The SW152 defaults are not written here;
        /// they come from Initialize.
        /// </summary>
        public PropCameraSW152( int c ) : base( c ){}
        public PropCameraSW152() : base(){}       
        
        //本装置の仕様変解：解像度FD時にフレームレート可変対応 Start
        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="modelNo"></param>
        public override void Initialize( int modelNo )
        {
            // Base defaults go in first so that each SetValue below overrides the inherited value
            // for the same entry. If the order were swapped, the base would overwrite them.
            base.Initialize( modelNo );
            // The flag is false for the whole block of SetValue calls and becomes true only at the
            // end, before the dependency pass; how the flag is used belongs to the base class.
            // MPEG2 gets the same unicast image and audio ports and the same multicast port and
            // TTL as MPEG; only its multicast address differs.
            m_bInitialized = false;

            //JPEG解像度：640×480
            this.SetValue( PropCamera.w.JpegResolution, (int)SystemAdmin.eSaImageCaptureSizeKinds.Value640x480 );

            //JPEG画質：High2(11)
            this.SetValue( PropCamera.w.JpegQuality, (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.High2 );

            //MPEG転送レート：最大9000000
            this.SetValue( PropCamera.w.MpegBandwidth, (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max9000000 );

            //MPEG伝送優先度：画像
            this.SetValue( PropCamera.w.MpegTransmissionPriority, (int)SystemAdmin.MpegTransmissionPriorityKinds.Image );

            //MPEGフレームレート：15
            this.SetValue( PropCamera.w.MpegFramerate, (int)SystemAdmin.MpegFrameRateKinds.Value15 );

            //MPEG画質：High2(11)
            this.SetValue( PropCamera.w.MpegQuality, (int)SystemAdmin.eSaImageQualityKinds.High2 );

            //MPEG画像Refresh間隔：5分
            this.SetValue( PropCamera.w.MpegRefreshCycle, (int)SystemAdmin.eSaMpegRefreshCycles._05Minutes );

            //MPEG配信形態：ユニキャスト
            this.SetValue( PropCamera.w.MpegDeliveryType, (int)SystemAdmin.eSaMpegDeliveryTypes.Unicast );

            //MPEGユニキャスト画像ポート
            this.SetValue( PropCamera.w.MpegUnicastImagePort, 32004 );

            //MPEGユニキャスト音声ポート
            this.SetValue( PropCamera.w.MpegUnicastAudioPort, 33004 );

            //MPEGマルチキャストアドレス
            this.SetValue( PropCamera.w.MpegMulticastAddr, new IPAddress( ConvertIp.ToByteArray( "239.192.0.20" ) ) );

            //MPEGマルチキャストポート
            this.SetValue( PropCamera.w.MpegMulticastPort, 37004 );

            //MPEGマルチキャストTTL値
            this.SetValue( PropCamera.w.MpegMulticastTtl, 16 );

            //MPEG2送信設定：OFF
            this.SetValue( PropCamera.w.MpegSend2, (int)SystemAdmin.eSaOnOffKinds.Off );

            //MPEG2インターネットモード：ON
            this.SetValue( PropCamera.w.MpegInternetMode2, (int)SystemAdmin.eSaOnOffKinds.On );

            //MPEG2解像度：640×480
            this.SetValue( PropCamera.w.MpegResolution2, (int)SystemAdmin.eSaImageCaptureSizeKinds.Value640x480 );

            //MPEG2転送レート：最大4000000
            this.SetValue( PropCamera.w.MpegBandwidth2, (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max4000000 );

            //MPEG2伝送優先度：画像
            this.SetValue( PropCamera.w.MpegTransmissionPriority2, (int)SystemAdmin.MpegTransmissionPriorityKinds.Image );

            //MPEG2フレームレート：15
            this.SetValue( PropCamera.w.MpegFramerate2, (int)SystemAdmin.MpegFrameRateKinds.Value15 );

            //MPEG2画質：High2(11)
            this.SetValue( PropCamera.w.MpegQuality2, (int)SystemAdmin.eSaImageQualityKinds.High2 );

            //MPEG2画像Refresh間隔：5分
            this.SetValue( PropCamera.w.MpegRefreshCycle2, (int)SystemAdmin.eSaMpegRefreshCycles._05Minutes );

            //MPEG2配信形態：ユニキャスト
            this.SetValue( PropCamera.w.MpegDeliveryType2, (int)SystemAdmin.eSaMpegDeliveryTypes.Unicast );

            //MPEG2ユニキャスト画像ポート
            this.SetValue( PropCamera.w.MpegUnicastImagePort2, 32004 );

            //MPEG2ユニキャスト音声ポート
            this.SetValue( PropCamera.w.MpegUnicastAudioPort2, 33004 );

            //MPEG2マルチキャストアドレス
            this.SetValue( PropCamera.w.MpegMulticastAddr2, new IPAddress( ConvertIp.ToByteArray( "239.192.0.21" ) ) );

            //MPEG2マルチキャストポート
            this.SetValue( PropCamera.w.MpegMulticastPort2, 37004 );

            //MPEG2マルチキャストTTL値
            this.SetValue( PropCamera.w.MpegMulticastTtl2, 16 );

            //VMD検知エリア 0
            AlarmVmdArea area0 = new AlarmVmdArea(new Point(0, 0), new Point(639, 479) );
            // Index 0 selects the first VMD area. The corners (0,0) and (639,479) span the full
            // 640x480 frame, the same rectangle CreatePropertyAttributeTable stores as the
            // AlarmVmdArea attribute, and the same size as the JPEG and MPEG resolution defaults
            // above.
            this.SetValue( PropCamera.w.AlarmVmdArea, 0, area0 );

            //VMD検知感度
            this.SetValue( PropCamera.w.AlarmVmdAreaDetectSensitive, 0, (int)SystemAdmin.eSaDetectSensitiveKinds.Middle );

            // Set before the dependency pass, so AdjustProperties runs with the flag true and with
            // every default above already in place.
            m_bInitialized = true;
            
            // Calls the parameterless AdjustProperties overload, which is declared outside this
            // class, once all defaults exist. CamEvrAddrSizeSet follows and refills the static
            // EXZOOM table that CamEvrAddrSizeGet reads.
            this.AdjustProperties();

            //EXZOOM対応
            CamEvrAddrSizeSet();
        }
        //本装置の仕様変解：解像度FD時にフレームレート可変対応 End

        /// <summary>
        /// プロパティの従属関係の処理<br/>
        /// </summary>
        public override void AdjustProperties( int adjustTriggerPropertyType )
        {
            // Always true. Each `IsSupported == X` test in this method is only a check that X is
            // true.
            bool IsSupported = true;
            
            // Base dependencies are resolved first. The lists this override stores then replace
            // any list the base stored for the same entries in this pass.
            base.AdjustProperties( adjustTriggerPropertyType );
            // One try covers all five blocks. An exception in any block skips every later block,
            // and the exception is only logged.
            try
            {
                // Each block reuses valueProperty: first for the value that drives the option
                // list, then for the value being validated against it.
                object valueProperty;
                // ReadOnlyCollection wraps a list without copying it. That is why every block
                // allocates a new List instead of clearing and reusing one; a reused list would
                // change collections already stored.
                List<int> newOptions;
                /******************************************************************************/
                /* 保存：画像                                                                 */
                /******************************************************************************/
                ///******************************************************************************/
                ///* 保存：JPEG解像度                                                           */
                ///******************************************************************************/
                if (IsSupported == IsSupportProperty(this.ModelNo, PropCamera.w.JpegResolution) &&
                    IsSupported == IsSupportProperty(PropCamera.w.JpegQuality))
                {
                    //保存：JPEG画質
                    valueProperty = this.GetValue(PropCamera.w.JpegQuality);
                    // If JpegQuality has no value, this block stores nothing and leaves the JPEG
                    // resolution list and value as the base left them.
                    if (null != valueProperty)
                    {
                        newOptions = new List<int>();
                        // Both branches yield 1280x960, 640x480 and 320x240 in that order. The
                        // quality value affects the result only through the null check above.
                        if ((int)SystemAdmin.eSaImageQualityKinds.Mpeg4Quality == (int)valueProperty)
                        {
                            newOptions.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.Value1280x960);
                            newOptions.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.Value640x480);
                            newOptions.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.Value320x240);
                   
                        }
                        else
                        {
                            newOptions.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.Value1280x960);
                            newOptions.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.Value640x480);
                            newOptions.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.Value320x240);
                        }

                        // The replace-or-add pattern used throughout: an existing entry gets the
                        // new collection and a missing one is added, so Add never meets a
                        // duplicate key.
                        if ( IsSupported == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey( PropCamera.w.JpegResolution ) ) 
                            this.m_OptionsByModel[ (SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.JpegResolution] = new ReadOnlyCollection<int>( newOptions );
                        else
                            this.m_OptionsByModel[ (SystemAdmin.ModelCamera)this.ModelNo].Add( PropCamera.w.JpegResolution, new ReadOnlyCollection<int>( newOptions ) );

                        //保存：JPEG不正値リセット Default:640x480
                        valueProperty = this.GetValue(PropCamera.w.JpegResolution);
                        // Validation runs only after the new list is stored. A non-null value that
                        // IsValidPropertyValue rejects becomes 640x480; a null value is left as it
                        // is.
                        if (null != valueProperty && false == this.IsValidPropertyValue(PropCamera.w.JpegResolution, (int)valueProperty))
                        {
                            this.SetValue(PropCamera.w.JpegResolution, (int)SystemAdmin.eSaImageCaptureSizeKinds.Value640x480);
                        }
                    }
                }
                ///******************************************************************************/
                ///* 保存：MPEG解像度                                                           */
                ///******************************************************************************/
                if (IsSupported == IsSupportProperty(this.ModelNo, PropCamera.w.MpegResolution) )
                {
                    //保存：MPEG解像度
                    newOptions = new List<int>();
                    // MPEG offers 640x480, 320x240 and 160x120, with no 1280x960 as JPEG has. The
                    // list depends on no other value, so every pass rebuilds the same three sizes.
                    newOptions.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.Value640x480);
                    newOptions.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.Value320x240);
                    newOptions.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.Value160x120);

                    if (IsSupported == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegResolution))
                        m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegResolution] = new ReadOnlyCollection<int>(newOptions);
                    else
                        m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegResolution, new ReadOnlyCollection<int>(newOptions));

                    //保存：MPEG不正値リセット Default:640x480
                    valueProperty = this.GetValue(PropCamera.w.MpegResolution);
                    // Same reset rule as the JPEG block, with 640x480 as the fallback, which is
                    // also the Initialize default.
                    if (null != valueProperty && false == this.IsValidPropertyValue(PropCamera.w.MpegResolution, (int)valueProperty))
                    {
                        this.SetValue(PropCamera.w.MpegResolution, (int)SystemAdmin.eSaImageCaptureSizeKinds.Value640x480);
                    }
                }
                ///******************************************************************************/
                ///* 保存：MPEG配信形態                                                         */
                ///******************************************************************************/
                if (IsSupported == IsSupportProperty(this.ModelNo, PropCamera.w.MpegDeliveryType) &&
                    IsSupported == IsSupportProperty(PropCamera.w.MpegSend))
                {
                    //保存：MPEG送信設定
                    valueProperty = this.GetValue(PropCamera.w.MpegSend);

                    // If MpegSend has no value, the delivery-type options and value keep whatever
                    // the base left.
                    if (null != valueProperty)
                    {
                        newOptions = new List<int>();
                        // Example: MpegSend Off gives Unicast, Multicast and PushUploadMode. Any
                        // other MpegSend value gives Unicast alone, so a stored Multicast that
                        // IsValidPropertyValue then rejects is set back to Unicast at the end of
                        // this block.
                        if ((int)SystemAdmin.eSaOnOffKinds.Off == (int)valueProperty)
                        {
                            newOptions.Add((int)SystemAdmin.eSaMpegDeliveryTypes.Unicast );
                            newOptions.Add((int)SystemAdmin.eSaMpegDeliveryTypes.Multicast);
                            newOptions.Add((int)SystemAdmin.eSaMpegDeliveryTypes.PushUploadMode);
                        }
                        else
                        {
                            newOptions.Add((int)SystemAdmin.eSaMpegDeliveryTypes.Unicast);
                        }

                        if (IsSupported == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegDeliveryType))
                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegDeliveryType] = new ReadOnlyCollection<int>(newOptions);
                        else
                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegDeliveryType, new ReadOnlyCollection<int>(newOptions));
                        
                        //保存：MpegDeliveryType不正値リセット Default:Unicast
                        valueProperty = this.GetValue(PropCamera.w.MpegDeliveryType);
                        // Unicast is the fallback because it is the one delivery type present in
                        // both branches above.
                        if (null != valueProperty && false == this.IsValidPropertyValue(PropCamera.w.MpegDeliveryType, (int)valueProperty))
                        {
                            this.SetValue(PropCamera.w.MpegDeliveryType, (int)SystemAdmin.eSaMpegDeliveryTypes.Unicast );
                        }
                    }
                }
                ///******************************************************************************/
                ///* 保存：MPEG転送レート                                                  */
                ///******************************************************************************/
                if (IsSupported == IsSupportProperty(this.ModelNo, PropCamera.w.MpegQuality) &&
                    IsSupported == IsSupportProperty(this.ModelNo, PropCamera.w.MpegResolution) &&
                    IsSupported == IsSupportProperty(this.ModelNo, PropCamera.w.MpegBandwidth ))
                {
                    //保存：MPEG画質
                    object valueQuality;

                    //保存：MPEG解像度
                    valueQuality = this.GetValue(PropCamera.w.MpegResolution);

                    //保存：MPEG伝送優先度
                    valueProperty = this.GetValue(PropCamera.w.MpegTransmissionPriority);
                    // valueQuality holds MpegResolution and is only null-checked. The list itself
                    // depends only on the MPEG transmission priority and on MpegBandwidth2.
                    // MpegQuality support is tested in the condition, but the quality value is
                    // never read.
                    if (null != valueQuality && null != valueProperty)
                    {
                        newOptions = new List<int>();
                        // SW-184 解像度に関わらず9,6,4
                        newOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max9000000);
                        // These three rates are offered whatever the priority, so Max9000000, the
                        // fallback below, is always among them.
                        newOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max6000000);
                        newOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max4000000);

                        // 伝送優先度がフレームの場合、BestEffortを追加
                        if ((int)SystemAdmin.MpegTransmissionPriorityKinds.Frame == (int)valueProperty)
                        {
                            // With MPEG priority Frame, this stream gets BestEffort only if
                            // MpegBandwidth2 is not already BestEffort.
                            object valueBandwidth2;
                            valueBandwidth2 = this.GetValue(PropCamera.w.MpegBandwidth2);
                            // A null MpegBandwidth2 is treated as not BestEffort, so BestEffort is
                            // added.
                            if (null != valueBandwidth2)
                            {
                                // Example: priority Frame and MpegBandwidth2 = BestEffort leave
                                // the options at 9M, 6M and 4M. A stored MpegBandwidth of
                                // BestEffort that IsValidPropertyValue then rejects becomes
                                // Max9000000 below.
                                if ((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.BestEffort != (int)valueBandwidth2)
                                {
                                    newOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.BestEffort);
                                }
                            }
                            else
                            {
                                newOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.BestEffort);
                            }
                        }
                        // This replaces whatever list the entry held, including the 17-rate
                        // MpegBandwidth list that CreatePropertyOptions stores, with these three
                        // or four rates.
                        if (IsSupported == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegBandwidth))
                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegBandwidth] = new ReadOnlyCollection<int>(newOptions);
                        else
                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegBandwidth, new ReadOnlyCollection<int>(newOptions));
                    
                        //保存：MPEG最大ビットレート
                        valueProperty = this.GetValue(PropCamera.w.MpegBandwidth);
                        // The fallback is Max9000000: the first option, always present, and also
                        // the Initialize default.
                        if (null != valueProperty && false == this.IsValidPropertyValue(PropCamera.w.MpegBandwidth, (int)valueProperty))
                        {
                            this.SetValue(PropCamera.w.MpegBandwidth, (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max9000000 );
                        }
                    }
                }

                ///******************************************************************************/
                ///* 保存：MPEG2転送レート                                                 */
                ///******************************************************************************/
                if (IsSupported == this.IsSupportProperty(this.ModelNo, PropCamera.w.MpegQuality2) &&
                    IsSupported == this.IsSupportProperty(this.ModelNo, PropCamera.w.MpegResolution2))
                {
                    //保存：MPEG2画質
                    object valueQuality2 = this.GetValue(PropCamera.w.MpegResolution2);

                    //保存：MPEG2伝送優先度
                    valueProperty = this.GetValue(PropCamera.w.MpegTransmissionPriority2);
                    // valueQuality2 holds MpegResolution2 and is only tested for null. Unlike the
                    // MPEG block, this condition does not test MpegBandwidth2 support.
                    if (null != valueQuality2 && null != valueProperty)
                    {
                        newOptions = new List<int>();
                        newOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max9000000);
                        newOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max6000000);
                        newOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max4000000);

                        // SW-309 解像度alert対応
                        newOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max3000000);
                        // MPEG2 gets two more rates than MPEG, 3M and 2M, giving five fixed
                        // options before any BestEffort.
                        newOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max2000000);

                        // 伝送優先度がフレームの場合、BestEffortを追加
                        if ((int)SystemAdmin.MpegTransmissionPriorityKinds.Frame == (int)valueProperty)
                        {
                            // BestEffort depends only on MPEG2's own priority here. Only the MPEG
                            // block above checks the other stream's bandwidth.
                            newOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.BestEffort);
                        }

                        // Same replace-or-add step. This also overrides the 18-entry
                        // MpegBandwidth2 list that CreatePropertyOptions assigns.
                        if (IsSupported == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegBandwidth2))
                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegBandwidth2] = new ReadOnlyCollection<int>(newOptions);
                        else
                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegBandwidth2, new ReadOnlyCollection<int>(newOptions));
                    
                        //保存：MPEG2最大ビットレート
                        valueProperty = this.GetValue(PropCamera.w.MpegBandwidth2);
                        // The MPEG block built its list from MpegBandwidth2 before this reset. A
                        // change made here reaches that block's BestEffort check only on the next
                        // AdjustProperties pass.
                        if (null != valueProperty && false == this.IsValidPropertyValue(PropCamera.w.MpegBandwidth2, (int)valueProperty))
                        {
                            // Max9000000 is in the MPEG2 list whatever the priority, so this
                            // fallback always matches an offered option.
                            this.SetValue(PropCamera.w.MpegBandwidth2, (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max9000000 );
                        }
                    }
                }
            }
            catch ( Exception ex )
            {
                // Logging is skipped when AppLog is null. The exception is never rethrown, so the
                // caller of AdjustProperties does not see it.
                if ( null != SharedInstance.AppLog )
                {
                    SharedInstance.AppLog.Write( ex.ToString() );
                }
            }
        }

        /// <summary>
        /// Builds a new one-row table and stores it in the static field with a single assignment.
        /// Column 0 is the address and column 1 the size, both read by CamEvrAddrSizeGet; column 2,
        /// the state flag, is not read anywhere in this class.
        /// </summary>
        public void CamEvrAddrSizeSet()
        {
            int[,] arData = new int[1, 3];
            arData[0, 0] = 0x23C;   // ZOOM:ｱﾄﾞﾚｽ (offset 572)
            arData[0, 1] = 1;      // ZOOM:ｻｲｽﾞ
            arData[0, 2] = 0;      // ZOOM:状態ﾌﾗｸﾞ
            // Assigning a new array rather than editing the old one leaves any reference to the
            // previous array unchanged. The next Initialize, on any instance, replaces it again.
            CAM_EXZOOM_152_DAT = arData;
        }

        /// <summary>
        /// Returns true and fills Addr and Size only for process count 0, the table's only row. A
        /// count of 1 or more returns false and leaves both refs as passed in. The static table
        /// must already be filled by CamEvrAddrSizeSet, which Initialize calls.
        /// </summary>
        public bool CamEvrAddrSizeGet(int GetCamEvrProcCnt, ref string Addr, ref string Size)
        {
            if (GetCamEvrProcCnt < 1)       // EVR:ﾌﾟﾛｾｽ総数管理
            {
                // The address is cast to short and the size to sbyte before each goes to
                // SaCamStdafx2.__hex_box. The stored values fit both types, so the casts lose
                // nothing.
                Addr = SaCamStdafx2.__hex_box((short)CAM_EXZOOM_152_DAT[GetCamEvrProcCnt, 0]);
                Size = SaCamStdafx2.__hex_box((sbyte)CAM_EXZOOM_152_DAT[GetCamEvrProcCnt, 1]);

                return (true);
            }

            return (false);
        }

        //本装置の仕様変解：解像度FD時にフレームレート可変対応 Start
        /// <summary>
        /// プロパティオプション値の生成処理<br/>
        /// </summary>
        protected override void CreatePropertyOptions()
        {
            // Always true, as in AdjustProperties; each comparison below only checks ContainsKey
            // for true.
            bool IsSupported = true;
            // Base options are created first, and each list set below overrides the inherited one.
            // The MPEG2 copies further down read MPEG entries by indexer, so those MPEG entries
            // must exist by then.
            base.CreatePropertyOptions();

            List<int> valueOptions;
            /******************************************************************************/
            /* 保存：画像                                                                 */
            /******************************************************************************/
            //保存：画像更新
            valueOptions = new List<int>();
            valueOptions.Add((int)SystemAdmin.ImageRenewKinds.New);
            valueOptions.Add((int)SystemAdmin.ImageRenewKinds.Overwrite);
            // Same replace-or-add pattern as in AdjustProperties: assign when the key exists, Add
            // otherwise.
            if (IsSupported == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.JpegImageCaptureMode))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.JpegImageCaptureMode] = new ReadOnlyCollection<int>(valueOptions);
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.JpegImageCaptureMode, new ReadOnlyCollection<int>(valueOptions));

            //JPEG画質
            valueOptions = new List<int>();
            // JPEG quality gets three named levels, then 16 rate values from 9M down to 50k, 19
            // options in all. High2, the Initialize default, is the third.
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.OneImageMax);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.High1);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.High2);

            // 画質変更：2008/11/06-01 ここから
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max9000000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max8000000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max7000000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max6000000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max5000000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max4000000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max3000000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max2000000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max1000000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max750000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max500000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max350000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max200000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max150000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max100000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max50000);
            // 画質変更：2008/11/06-01 ここまで
            if (IsSupported == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.JpegQuality))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.JpegQuality] = new ReadOnlyCollection<int>(valueOptions);
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.JpegQuality, new ReadOnlyCollection<int>(valueOptions));
            
            //保存：画像圧縮
            valueOptions = new List<int>();
            valueOptions.Add((int)SystemAdmin.ImgCmnImageCompressionKinds.JpegData);
            valueOptions.Add((int)SystemAdmin.ImgCmnImageCompressionKinds.RawBmp);
            valueOptions.Add((int)SystemAdmin.ImgCmnImageCompressionKinds.CompBmp);
            if (IsSupported == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.ImgCmnImageCompression))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.ImgCmnImageCompression] = new ReadOnlyCollection<int>(valueOptions);
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.ImgCmnImageCompression, new ReadOnlyCollection<int>(valueOptions));
            //保存：MPEG伝送優先度
            valueOptions = new List<int>();
            // Only Image and Frame are offered. Frame is the value that makes AdjustProperties add
            // BestEffort to a bandwidth list.
            valueOptions.Add((int)SystemAdmin.MpegTransmissionPriorityKinds.Image);
            valueOptions.Add((int)SystemAdmin.MpegTransmissionPriorityKinds.Frame);
            if (IsSupported == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegTransmissionPriority))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegTransmissionPriority] = new ReadOnlyCollection<int>(valueOptions);
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegTransmissionPriority, new ReadOnlyCollection<int>(valueOptions));
            //保存：MPEG転送フレームレート
            valueOptions = new List<int>();
            // Eight frame rates from 1 to 30. Value15, the Initialize default for both streams, is
            // among them, and MpegFramerate2 later shares this same list.
            valueOptions.Add((int)SystemAdmin.MpegFrameRateKinds.Value1);
            valueOptions.Add((int)SystemAdmin.MpegFrameRateKinds.Value3);
            valueOptions.Add((int)SystemAdmin.MpegFrameRateKinds.Value5);
            valueOptions.Add((int)SystemAdmin.MpegFrameRateKinds.Value7);
            valueOptions.Add((int)SystemAdmin.MpegFrameRateKinds.Value10);
            valueOptions.Add((int)SystemAdmin.MpegFrameRateKinds.Value15);
            valueOptions.Add((int)SystemAdmin.MpegFrameRateKinds.Value20);
            valueOptions.Add((int)SystemAdmin.MpegFrameRateKinds.Value30);
            if (IsSupported == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegFramerate))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegFramerate] = new ReadOnlyCollection<int>(valueOptions);
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegFramerate, new ReadOnlyCollection<int>(valueOptions));
            //保存：MPEG最大ビットレート
            // 画質変更：2008/11/06-01 ここから
            valueOptions = new List<int>();
            // MpegBandwidth gets 17 rates from 10M down to 50k, with no BestEffort. The list is
            // stored by direct indexer assignment rather than the ContainsKey pattern.
            // AdjustProperties then replaces it with three or four rates when its MpegBandwidth
            // block runs.
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max10000000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max9000000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max8000000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max7000000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max6000000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max5000000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max4000000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max3000000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max2000000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max1000000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max750000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max500000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max350000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max200000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max150000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max100000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max50000);
            // 画質変更：2008/11/06-01 ここまで
            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegBandwidth] = new ReadOnlyCollection<int>(valueOptions);
            //保存：MPEG画質
            valueOptions = new List<int>();

            // 画質変更：2008/11/06-01 ここから
            valueOptions.Add((int)SystemAdmin.eSaImageQualityKinds.Mpeg4Quality);
            valueOptions.Add((int)SystemAdmin.eSaImageQualityKinds.FohQualityPlus);
            valueOptions.Add((int)SystemAdmin.eSaImageQualityKinds.SohQualityPlus);
            valueOptions.Add((int)SystemAdmin.eSaImageQualityKinds.SohQuality);
            valueOptions.Add((int)SystemAdmin.eSaImageQualityKinds.SohQualityMinus);
            valueOptions.Add((int)SystemAdmin.eSaImageQualityKinds.FohQuality);
            valueOptions.Add((int)SystemAdmin.eSaImageQualityKinds.FohQualityMinus);
            // 画質変更：2008/11/06-01 ここまで

            if (IsSupported == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegQuality))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegQuality] = new ReadOnlyCollection<int>(valueOptions);
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegQuality, new ReadOnlyCollection<int>(valueOptions));

            //保存：MPEG送信設定➡MPEG2
            if (IsSupported == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegSend2))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegSend2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegSend];
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegSend2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegSend]);

            //保存：MPEG2インターネットモード←MPEG
            if (IsSupported == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegInternetMode2))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegInternetMode2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegInternetMode];
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegInternetMode2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegInternetMode]);
            
            //保存：MPEG2解像度
            if (IsSupported == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegResolution2))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegResolution2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegResolution];
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegResolution2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegResolution]);
            //保存：MPEG2最大ビットレート
            // 画質変更：2008/11/06-01 ここから
            valueOptions = new List<int>();
            // MpegBandwidth2 gets the same 17 rates as MpegBandwidth plus BestEffort, 18 in all.
            // AdjustProperties narrows it to 9M, 6M, 4M, 3M and 2M, with BestEffort only under
            // Frame priority.
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max10000000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max9000000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max8000000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max7000000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max6000000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max5000000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max4000000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max3000000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max2000000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max1000000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max750000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max500000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max350000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max200000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max150000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max100000);
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Max50000);
            // 画質変更：2008/11/06-01 ここまで
            valueOptions.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.BestEffort);
            // Also a direct indexer assignment, like MpegBandwidth above, instead of the
            // ContainsKey and Add pair.
            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegBandwidth2] = new ReadOnlyCollection<int>(valueOptions);
            
            //保存：MPEG2画質←MPEG
            if (IsSupported == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegQuality2))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegQuality2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegQuality];
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegQuality2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegQuality]);

            //保存：MPEG2伝送優先度←MPEG
            if (IsSupported == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegTransmissionPriority2))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegTransmissionPriority2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegTransmissionPriority];
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegTransmissionPriority2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegTransmissionPriority]);


            // Each MPEG2 entry from here on gets the same ReadOnlyCollection object as its MPEG
            // counterpart, not a copy. AdjustProperties later stores new collections under
            // MpegResolution and MpegDeliveryType but not under their MPEG2 keys, so those two
            // pairs can then diverge.
            if (IsSupported == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegFramerate2))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegFramerate2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegFramerate];
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegFramerate2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegFramerate]);

            // No MpegRefreshCycle list is built in this method, so the MPEG2 entry takes whatever
            // the base stored for MPEG.
            if (IsSupported == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegRefreshCycle2))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegRefreshCycle2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegRefreshCycle];
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegRefreshCycle2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegRefreshCycle]);

            // MpegDeliveryType2 takes the MpegDeliveryType list as it stands now. AdjustProperties
            // does not rebuild this MPEG2 entry from MpegSend2.
            if (IsSupported == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegDeliveryType2))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegDeliveryType2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegDeliveryType];
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegDeliveryType2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegDeliveryType]);

            // Port, multicast address and TTL options come from MPEG lists that this method does
            // not rebuild, so they mirror the base versions.
            if (IsSupported == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegUnicastImagePort2))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegUnicastImagePort2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegUnicastImagePort];
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegUnicastImagePort2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegUnicastImagePort]);

            if (IsSupported == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegUnicastAudioPort2))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegUnicastAudioPort2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegUnicastAudioPort];
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegUnicastAudioPort2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegUnicastAudioPort]);

            // Only the shared options are tied here. Initialize still gives each stream its own
            // multicast address value.
            if (IsSupported == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegMulticastAddr2))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastAddr2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastAddr];
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegMulticastAddr2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastAddr]);


            // Initialize gives both streams the same multicast port value, and with this line they
            // also share one option list.
            if (IsSupported == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegMulticastPort2))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastPort2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastPort];
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegMulticastPort2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastPort]);

            // Last MPEG2 copy. After it, each MPEG2 key handled in this method refers to an MPEG
            // collection or to a list built here.
            if (IsSupported == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegMulticastTtl2))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastTtl2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastTtl];
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegMulticastTtl2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastTtl]);                    
            
            /******************************************************************************/
            /* VMD検知感度                                                                   */
            /******************************************************************************/
            /******************************************************************************/
            /* 映像カメラ(総監カメラ)                                                     */
            /******************************************************************************/
            //VMD検知感度
            
            valueOptions = new List<int>();
            // Fifteen VMD sensitivity kinds. Middle, the Initialize default for area 0, is among
            // them.
            valueOptions.Add((int)SystemAdmin.eSaDetectSensitiveKinds.NonDetect   );
            valueOptions.Add((int)SystemAdmin.eSaDetectSensitiveKinds.Max         );
            valueOptions.Add((int)SystemAdmin.eSaDetectSensitiveKinds.Middle      );
            valueOptions.Add((int)SystemAdmin.eSaDetectSensitiveKinds.Min         );
            valueOptions.Add((int)SystemAdmin.eSaDetectSensitiveKinds.AwayOne     );
            valueOptions.Add((int)SystemAdmin.eSaDetectSensitiveKinds.NearOne     );
            valueOptions.Add((int)SystemAdmin.eSaDetectSensitiveKinds.AwayThree   );
            valueOptions.Add((int)SystemAdmin.eSaDetectSensitiveKinds.NearThree   );
            valueOptions.Add((int)SystemAdmin.eSaDetectSensitiveKinds.AwayFive    );
            valueOptions.Add((int)SystemAdmin.eSaDetectSensitiveKinds.NearFive    );
            valueOptions.Add((int)SystemAdmin.eSaDetectSensitiveKinds.AwayTen     );
            valueOptions.Add((int)SystemAdmin.eSaDetectSensitiveKinds.NearTen     );
            valueOptions.Add((int)SystemAdmin.eSaDetectSensitiveKinds.Level1      );
            valueOptions.Add((int)SystemAdmin.eSaDetectSensitiveKinds.Level2      );
            valueOptions.Add((int)SystemAdmin.eSaDetectSensitiveKinds.Level3      );
            if (IsSupported == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.AlarmVmdAreaDetectSensitive))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.AlarmVmdAreaDetectSensitive] = new ReadOnlyCollection<int>(valueOptions);
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.AlarmVmdAreaDetectSensitive, new ReadOnlyCollection<int>(valueOptions));


            /******************************************************************************/
            /* 映像カメラ(総監カメラ)                                                     */
            /******************************************************************************/
            //マイク感度

            valueOptions = new List<int>();
            // Six audio sensitivity options replace the base list for AudioSens. Initialize writes
            // no AudioSens default, so the value itself stays as the base set it.
            valueOptions.Add((int)SystemAdmin.AudioSensKinds.Low   );
            valueOptions.Add((int)SystemAdmin.AudioSensKinds.Middle);
            valueOptions.Add((int)SystemAdmin.AudioSensKinds.High  );
            valueOptions.Add((int)SystemAdmin.AudioSensKinds.M20  );
            valueOptions.Add((int)SystemAdmin.AudioSensKinds.M40  );
            valueOptions.Add((int)SystemAdmin.AudioSensKinds.M60  );
            if (IsSupported == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.AudioSens))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.AudioSens] = new ReadOnlyCollection<int>(valueOptions);
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.AudioSens, new ReadOnlyCollection<int>(valueOptions));

        }
        //本装置の仕様変解：解像度FD時にフレームレート可変対応 End
        //本装置の仕様変解：解像度FD時にフレームレート可変対応 Start
        /// <summary>
        /// プロパティアトリビュートリストの生成処理<br/>
        /// </summary>
        protected override void CreatePropertyAttributeTable()
        {
            // Always true, as in the other overrides.
            bool IsSupported = true;
            // Base attributes are built first, so only the AlarmVmdArea entry below differs from
            // the inherited table.
            base.CreatePropertyAttributeTable();

            DevicePropertyAttribute attributeArea;
            Point startPoint;
            //VMD変更：全面VMD設置 2008/10/15-01 ここから
            Point endPoint = new Point(639, 479);
            //VMD変更：全面VMD設置 2008/10/15-01 ここまで
            startPoint = new Point(0, 0);
            // The ClassVmdArea bounds (0,0) and (639,479) cover the whole 640x480 frame, the same
            // rectangle Initialize gives VMD area 0. The table is keyed by int, hence the cast.
            attributeArea = new DevicePropertyAttribute(DevicePropertyAttribute.Attributes.ClassVmdArea, startPoint, endPoint);
            // Replace-or-add keeps exactly one attribute under the AlarmVmdArea key, whether or
            // not the base created one.
            if (IsSupported == m_PropertyAttributeHash.ContainsKey((int)PropCamera.w.AlarmVmdArea))
                m_PropertyAttributeHash[(int)PropCamera.w.AlarmVmdArea] = attributeArea;
            else
                m_PropertyAttributeHash.Add((int)PropCamera.w.AlarmVmdArea, attributeArea);

        }
        //本装置の仕様変解：解像度FD時にフレームレート可変対応 End
    }
}
