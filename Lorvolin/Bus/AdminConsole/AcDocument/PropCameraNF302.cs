/*
 * Defines option tables for one camera model family in three tiers, each subclassing the last.
 * Each tier's CreatePropertyOptions runs its parent's version first and then fills
 * m_OptionsByModel[(ModelCamera)ModelNo]. That table maps a PropCamera.w key to a read-only list
 * of allowed int codes, or to null. The v13x tier adds a NetworkIPEasyValidTime entry only when
 * one is absent. The Latest tier adds motion-detection area options, an area attribute with
 * corners (0,0) and (639,479) in m_PropertyAttributeHash, and an Initialize that writes default
 * area and sensitivity values after the parent has initialized.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// Lists are filed under the virtual ModelNo, so a subclass that overrides it, such as
    /// PropCameraNP304, gets these same lists under its own model key.
    /// </summary>
    public class PropCameraNF302 : PropCamera
    {
        /// <summary>
        /// Reads always give the NF302 code, and assignments are discarded.
        /// </summary>
        public override int ModelNo { get { return (int)ModelCamera.NF302; } set { } }

        /// <summary>
        /// modelno is ignored, and both constructors pass the NF302 code to PropCamera.
        /// </summary>
        public PropCameraNF302(int modelno)
            : base((int)ModelCamera.NF302)
        {
        }

        
        public PropCameraNF302()
            : base((int)ModelCamera.NF302)
        {
        }

        /// <summary>
        /// Parent entries are set up first. Only DateDisplayFormatTime is checked before writing;
        /// every other key is added without a check, so this relies on the parent chain not having
        /// registered it for this model.
        /// </summary>
        protected override void CreatePropertyOptions()
        {
            bool IS95XSERIES = true;    //新機種のため、必ず True

            base.CreatePropertyOptions();

            // work gets a fresh List before each use. ReadOnlyCollection wraps its list rather
            // than copying it, so clearing and refilling one list would silently change every
            // entry already built from it.
            List<int> work;
           
            // VALID comes before INVALID. This one instance is registered for MpegSend,
            // MpegInternetMode and two alarm keys; sharing works because nothing else holds the
            // wrapped list.
            ReadOnlyCollection<int> RoValid = new ReadOnlyCollection<int>(new List<int>() { (int)eSaInvalidValid.VALID, (int)eSaInvalidValid.INVALID });            //有効、無効
            // Uses the OFF/ON codes rather than INVALID/VALID, and is used only for BasicSdUse.
            ReadOnlyCollection<int> RoEnable = new ReadOnlyCollection<int>(new List<int>() { (int)eSaOffOn.OFF, (int)eSaOffOn.ON });           //オフ、オン

            List<int> lst_tmp_OptionsDateDisplayFormatTime = new List<int>() { 
                                                            (int)eSaDateDisplayFormatTime.YMD_24,
                                                           (int)eSaDateDisplayFormatTime.MDY_24, 
                                                           (int)eSaDateDisplayFormatTime.DMY_24
                                                     };
            ReadOnlyCollection<int> ro_tmp_OptionsDateDisplayFormatTime = new ReadOnlyCollection<int>(lst_tmp_OptionsDateDisplayFormatTime);
            // With IS95XSERIES true, this just tests whether the parent registered the key. An
            // existing list is replaced, otherwise one is added, so either way the key ends up
            // with exactly YMD_24, MDY_24 and DMY_24.
            if (IS95XSERIES == m_OptionsByModel[(ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.DateDisplayFormatTime))
            {
                m_OptionsByModel[(ModelCamera)this.ModelNo][PropCamera.w.DateDisplayFormatTime] = ro_tmp_OptionsDateDisplayFormatTime;
            }
            else
            {
                m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.DateDisplayFormatTime, ro_tmp_OptionsDateDisplayFormatTime);
            }

            //
            // JPEG
            //
            //Image Upload Speed
            work = new List<int>() {  (int)eSaImageUpdateSpeed.IMG_UP_SPEED_OFF,
                                        (int)eSaImageUpdateSpeed.FRQ_0_1,
                                        (int)eSaImageUpdateSpeed.FRQ_0_2,
                                        (int)eSaImageUpdateSpeed.FRQ_0_333,
                                        (int)eSaImageUpdateSpeed.FRQ_1_0,
                                        (int)eSaImageUpdateSpeed.FRQ_2_0,
                                        (int)eSaImageUpdateSpeed.FRQ_5_0 ,
                                        (int)eSaImageUpdateSpeed.FRQ_8_0,
                                        (int)eSaImageUpdateSpeed.FRQ_16_0,
                                        (int)eSaImageUpdateSpeed.FRQ_22,
                                        (int)eSaImageUpdateSpeed.FRQ_AUTO, 
                                        (int)eSaImageUpdateSpeed.FRQ_CONTINUE };
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.JpegUpdateImgSpeed, new ReadOnlyCollection<int>(work));

            //JPEG画像サイズ
            work = new List<int>() {   (int)eSaJpegSize.EVGA_640x360 ,
                                       (int)eSaJpegSize.VGA_640x480, 
                                       (int)eSaJpegSize.QVGA_320x240 };

            // Three sizes, starting with EVGA_640x360; PropCameraNS95x registers two different
            // sizes for this key.
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.JpegResolution, new ReadOnlyCollection<int>(work));

            //Jpeg画質
            work = new List<int>() {   (int)eSaImageQuality.IMG_0,
                                        (int)eSaImageQuality.IMG_1, 
                                        (int)eSaImageQuality.IMG_2, 
                                        (int)eSaImageQuality.IMG_3, 
                                        (int)eSaImageQuality.IMG_4, 
                                        (int)eSaImageQuality.IMG_5, 
                                        (int)eSaImageQuality.IMG_6, 
                                        (int)eSaImageQuality.IMG_7, 
                                        (int)eSaImageQuality.IMG_8, 
                                        (int)eSaImageQuality.IMG_9 };
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.JpegQuality, new ReadOnlyCollection<int>(work));

            //
            // MPEG-4
            //
            //画像送出
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.MpegSend, RoValid);
            //インターネット転送モード
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.MpegInternetMode, RoValid);
            //MPEG-4 RTSP用ポート
            work = new List<int>() { (int)eSaMpegPortNo.MIN, (int)eSaMpegPortNo.MAX };
            // Unlike the enumerated lists around it, this holds only the MIN and MAX members as a
            // pair. The unicast ports, multicast port and TTL below follow the same pattern.
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.MpegRtspPortNo, new ReadOnlyCollection<int>(work));
            //MPEG-4発生Bit量
            work = new List<int>() {  (int)eSaMpegBitRate.FRQ_0_025,
                                        (int)eSaMpegBitRate.FRQ_0_05, 
                                        (int)eSaMpegBitRate.FRQ_0_1, 
                                        (int)eSaMpegBitRate.FRQ_0_2, 
                                        (int)eSaMpegBitRate.FRQ_0_4, 
                                        (int)eSaMpegBitRate.FRQ_0_6, 
                                        (int)eSaMpegBitRate.FRQ_0_8, 
                                        (int)eSaMpegBitRate.FRQ_1_0, 
                                        (int)eSaMpegBitRate.FRQ_1_25, 
                                        (int)eSaMpegBitRate.FRQ_1_5, 
                                        (int)eSaMpegBitRate.FRQ_2_0
            };
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.MpegBandwidth, new ReadOnlyCollection<int>(work));
            //MPEG-4画像サイズ
            work = new List<int>() { 
                                      (int)eSaMpegSize.VGA,
                                      (int)eSaMpegSize.QVGA };
            // Offers VGA and QVGA, where PropCameraNS95x offers CIF and QCIF.
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.MpegResolution, new ReadOnlyCollection<int>(work));
            //MPEG-4 画質
            work = new List<int>() { (int)eSaImageQuality.IMG_LV2, 
                                      (int)eSaImageQuality.IMG_LV3,
                                      (int)eSaImageQuality.IMG_LV4
            };
            // Uses the LV2 to LV4 members of eSaImageQuality, not the IMG_0 to IMG_9 set used for
            // JPEG.
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.MpegQuality, new ReadOnlyCollection<int>(work));
            //MPEG-4 ｵｰﾄﾘﾌﾚｯｼｭ
            work = new List<int>() {  (int)eSaMpegRefreshTime.OFF,
                                        (int)eSaMpegRefreshTime.SEC_10, 
                                        (int)eSaMpegRefreshTime.SEC_20, 
                                        (int)eSaMpegRefreshTime.SEC_30, 
                                        (int)eSaMpegRefreshTime.SEC_40, 
                                        (int)eSaMpegRefreshTime.SEC_50, 
                                        (int)eSaMpegRefreshTime.SEC_60, 
                                        (int)eSaMpegRefreshTime.SEC_90 
            };
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.MpegRefreshCycle, new ReadOnlyCollection<int>(work));
            //配信方式
            work = new List<int>() { (int)eSaDeliveryType.RTSP_OVER_HTTP, 
                                      (int)eSaDeliveryType.MULTICAST,
                                      (int)eSaDeliveryType.RTSP_OVER_UDP 
            };
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.MpegDeliveryType, new ReadOnlyCollection<int>(work));
            //MPEG-4 (画像)Unicastポート
            work = new List<int>() { (int)eSaPortNo.MIN_UC_V, (int)eSaPortNo.MAX_UC_V };
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.MpegUnicastImagePort, new ReadOnlyCollection<int>(work));
            //MPEG-4 (音声)Unicastポート
            work = new List<int>() { (int)eSaPortNo.MIN_UC_A, (int)eSaPortNo.MAX_UC_A };
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.MpegUnicastAudioPort, new ReadOnlyCollection<int>(work));
            //MPEG-4 Multicast IPアドレス
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.MpegMulticastAddr, null);
            //MPEG-4 Multicast ポート
            work = new List<int>() { (int)eSaPortNo.MIN_MC, (int)eSaPortNo.MAX_MC };
            // The multicast address key just above is registered with null instead of a list, so
            // code reading these options must handle a present key with no choices.
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.MpegMulticastPort, new ReadOnlyCollection<int>(work));
            //MPEG-4 Multicast TTL
            work = new List<int>() { (int)eSaMulticastTtl.MIN, (int)eSaMulticastTtl.MAX };
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.MpegMulticastTtl, new ReadOnlyCollection<int>(work));

            //
            // Audio
            //
            //音声送出
            work = new List<int>() { (int)eSaAudioProcessLive.OUTPUT_ON, 
                                     (int)eSaAudioProcessLive.OUTPUT_CONTINUE,
                                     (int)eSaAudioProcessLive.OUTPUT_OFF
            };
            // Three choices from eSaAudioProcessLive, including OUTPUT_OFF; PropCameraNS95x uses
            // eSaAudioLive with only ON and CONTINUE.
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.AudioLive, new ReadOnlyCollection<int>(work));
            //音声圧縮方式
            work = new List<int>() { (int)eSaAudioProcessCompress.PCM,
                                     (int)eSaAudioProcessCompress.UFAST 
            };
            // The AudioBitRate key holds compression codes (PCM, UFAST) from
            // eSaAudioProcessCompress.
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.AudioBitRate, new ReadOnlyCollection<int>(work));
            //音声感度
            work = new List<int>() { (int)eSaAudioMicSensitive.HIGH, 
                                     (int)eSaAudioMicSensitive.MEDIUM, 
                                     (int)eSaAudioMicSensitive.LOW 
            };
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.AudioSens, new ReadOnlyCollection<int>(work));
            //音声送出間隔
            work = new List<int>() { (int)eSaAudioProcessDelay.SEC_0_5, 
                                     (int)eSaAudioProcessDelay.SEC_1, 
                                     (int)eSaAudioProcessDelay.SEC_2, 
                                     (int)eSaAudioProcessDelay.SEC_3 
            };
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.AudioInterval, new ReadOnlyCollection<int>(work));

            //　追加　2009/09/11
            // *** ALARM ***
            //VMD/自動追尾アラーム
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.AlarmVmdEnableAlarm, RoValid);

            //画像送信有無
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.AlarmVmdEanbleAddInfo, RoValid);

            //INFO メニュ-
            //無線式使用
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.BasicSdUse, RoEnable);
        }
    }

    //WV-NF242* v1.3x
    public class PropCameraNF302v13x : PropCameraNF302
    {
        /// <summary>
        /// modelno is ignored and no base constructor is named, so PropCameraNF302's parameterless
        /// constructor runs and passes the NF302 code to PropCamera.
        /// </summary>
        public PropCameraNF302v13x(int modelno)
        {
        }


        public PropCameraNF302v13x() 
        {
        }

        /// <summary>
        /// Adds the NetworkIPEasyValidTime choices, NO_LIMIT then INVALID. Unlike
        /// DateDisplayFormatTime in the parent, an existing entry is kept rather than replaced.
        /// </summary>
        protected override void CreatePropertyOptions()
        {
            bool IS_V13X_SERIES = true;    //新機種のため、必ず True

            base.CreatePropertyOptions();

            ReadOnlyCollection<int> RoZeroPos = new ReadOnlyCollection<int>(new List<int>() { (int)eSaNetworkIPEasyValidTime.NO_LIMIT , (int)eSaNetworkIPEasyValidTime.INVALID });
            // IS_V13X_SERIES is true, so the empty branch runs when the key exists and Add runs
            // only when it is missing, which keeps Add from meeting a duplicate.
            if (IS_V13X_SERIES == m_OptionsByModel[(ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.NetworkIPEasyValidTime))
            {
                ;   // nothing todo
            }
            else
            {
                m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.NetworkIPEasyValidTime, RoZeroPos);
            }
        }
    }

    //Latest
    public class PropCameraNF302Latest : PropCameraNF302v13x
    {
        /// <summary>
        /// As in PropCameraNF302v13x, modelno is ignored and construction flows through the
        /// parameterless parent constructors.
        /// </summary>
        public PropCameraNF302Latest(int modelno)
        {
        }


        public PropCameraNF302Latest() 
        {
        }

        /// <summary>
        /// base.Initialize runs first, so the two defaults written here come after the parent's
        /// setup. m_bInitialized is set only once both SetValue calls have run.
        /// </summary>
        public override void Initialize(int modelNo)
        {
            bool IS_LATEST_SERIES = true;    //新機種のため、必ず True

            DevicePropertyAttribute dpa = null;
            base.Initialize(modelNo);

            dpa = null;
            // dpa is filled through ref and read only when IsSuccess accepts the returned code. On
            // failure no area is written, but the sensitivity default below still is.
            int result = GetPropertyAttribute(PropCamera.w.AlarmVmdAreaSetting, ref dpa);
            if (IS_LATEST_SERIES == this.IsSuccess(result))
            {
                //
                // VMDエリア設定の最大座標を取得
                //
                Point MAX_POS = dpa.PosBottomRight;
                // VMDエリア設定の最小座標を取得
                Point MIN_POS = dpa.PosTopLeft;

                // Stores one area at index 0 from the attribute's corners. With the attribute
                // built in CreatePropertyAttributeTable, MIN_POS is (0,0) and MAX_POS is
                // (639,479), giving AlarmVmdArea((0,0),(639,479)).
                SetValue(PropCamera.w.AlarmVmdAreaSetting, 0, new AlarmVmdArea(MIN_POS, MAX_POS));
            }

            // Written regardless of the lookup result; MIDDLE is among the six sensitivity choices
            // registered below.
            SetValue(PropCamera.w.AlarmVmdAreaDetectSensitive, 0, eSaDetectSensitiveKinds.MIDDLE);
            m_bInitialized = true;
        }

    

        /// <summary>
        /// Adds the motion-detection area keys that PropCameraNF302 does not register: area
        /// display, area range and detection sensitivity.
        /// </summary>
        protected override void CreatePropertyOptions()
        {

            base.CreatePropertyOptions();
            List<int> work;

            ////VMDエリア表示
            ReadOnlyCollection<int> RoValid = new ReadOnlyCollection<int>(new List<int>() { (int)eSaInvalidValid.INVALID, (int)eSaInvalidValid.VALID });            //無効、有効
            // This local RoValid lists INVALID before VALID, the reverse of the one in
            // PropCameraNF302.CreatePropertyOptions. The area range key added after it is
            // registered with null.
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.AlarmVmdAreaEnable, RoValid);

            ////VMDエリア設定
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.AlarmVmdAreaRange, null); 

            //動き検出感度
            work = new List<int>() { (int)eSaDetectSensitiveKinds.LOWER, 
                                      (int)eSaDetectSensitiveKinds.LOW,
                                      (int)eSaDetectSensitiveKinds.MIDDLE,
                                      (int)eSaDetectSensitiveKinds.HIGH,
                                      (int)eSaDetectSensitiveKinds.HIGHEST, 
                                      (int)eSaDetectSensitiveKinds.SETTING 
                                     };
            // Runs from LOWER through HIGHEST, plus SETTING; the NS95x list starts at LOWEST and
            // has no SETTING.
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.AlarmVmdAreaDetectSensitive, new ReadOnlyCollection<int>(work));

        }

        /// <summary>
        /// After the parent's table is built, AlarmVmdAreaSetting is made to map to a ClassVmdArea
        /// attribute with corners (0,0) and (639,479), replacing any existing entry. Initialize
        /// requests this key through GetPropertyAttribute to derive its default area.
        /// </summary>
        protected override void CreatePropertyAttributeTable()
        {
            bool isLatestSeries = true;
            base.CreatePropertyAttributeTable();

            //WV-NF242はVMD機能を持つため、追加
            if (isLatestSeries)
            {
                DevicePropertyAttribute dpaAlarmVmdAreaSetting = null;
                // Counting from 0, 639 and 479 are the last column and row of a 640 by 480 grid.
                Point pointMaxPos = new Point(639, 479);
                Point pointMinPos = new Point(0, 0);
                dpaAlarmVmdAreaSetting = new DevicePropertyAttribute(DevicePropertyAttribute.Attributes.ClassVmdArea,
                                                                            pointMinPos,
                                                                            pointMaxPos);
                // isLatestSeries is true, so this is a plain ContainsKey test: replace when
                // present, add when absent.
                if (isLatestSeries == m_PropertyAttributeHash.ContainsKey(PropCamera.w.AlarmVmdAreaSetting))
                {
                    m_PropertyAttributeHash[PropCamera.w.AlarmVmdAreaSetting] = dpaAlarmVmdAreaSetting;
                }
                else
                {
                    m_PropertyAttributeHash.Add(PropCamera.w.AlarmVmdAreaSetting, dpaAlarmVmdAreaSetting);
                }
            }
        }

    }

}
