/*
 * Defines the option lists for the NS95x model. CreatePropertyOptions runs the PropCamera setup
 * first, then fills m_OptionsByModel[(ModelCamera)ModelNo] with read-only lists of allowed codes
 * per PropCamera.w key, plus one null entry for the multicast address. The layout mirrors
 * PropCameraNF302, but with different JPEG and MPEG sizes, a different set of audio enums and raw
 * 1/0 literals for the shared on/off lists. The motion-detection area and sensitivity keys are
 * registered directly at this level. PropCameraNS95xLatest and PropCameraNW96x build on this and
 * reuse it under their own model keys through ModelNo.
 */
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// Lists are keyed by the virtual ModelNo, so PropCameraNW96x, which overrides it, receives
    /// these same lists under the NW96x key.
    /// </summary>
    public class PropCameraNS95x : PropCamera
    {
        /// <summary>
        /// Reads always give the NS95x code, and assignments are discarded.
        /// </summary>
        public override int ModelNo { get { return (int)ModelCamera.NS95x; } set { } }

        /// <summary>
        /// modelno is ignored, and both constructors pass the NS95x code to PropCamera.
        /// </summary>
        public PropCameraNS95x(int modelno)
            : base((int)ModelCamera.NS95x)
        {
        }

        public PropCameraNS95x()
            : base((int)ModelCamera.NS95x)
        {
        }

        /// <summary>
        /// Runs the parent's setup first. DateDisplayFormatTime is the only key checked before
        /// writing; all other keys are added unchecked, so the parent chain must not have
        /// registered them for this model.
        /// </summary>
        protected override void CreatePropertyOptions()
        {
            bool IS95XSERIES = true;    //新機種のため、必ず True
            base.CreatePropertyOptions();
            // Each list gets a fresh List. ReadOnlyCollection wraps rather than copies, so reusing
            // and refilling one List would alter every earlier entry.
            List<int> work;

            // Built from the raw literals 1 then 0 instead of enum members. This instance is
            // shared by MpegSend, MpegInternetMode, AlarmVmdEnableAlarm and AlarmVmdEanbleAddInfo.
            ReadOnlyCollection<int> RoValid = new ReadOnlyCollection<int>(new List<int>() { 1, 0 });            //有効、無効
            // Uses the opposite order, 0 then 1, and is shared by AlarmVmdAreaEnable and
            // BasicSdUse.
            ReadOnlyCollection<int> RoEnable = new ReadOnlyCollection<int>(new List<int>() { 0, 1 });           //無効、有効

            List<int> lst_tmp_OptionsDateDisplayFormatTime = new List<int>() {                                    
                                                           (int)eSaDateDisplayFormatTime.YMD_24,
                                                           (int)eSaDateDisplayFormatTime.MDY_24,
                                                           (int)eSaDateDisplayFormatTime.DMY_24
                                                     };
            ReadOnlyCollection<int> ro_tmp_OptionsDateDisplayFormatTime = new ReadOnlyCollection<int>(lst_tmp_OptionsDateDisplayFormatTime);
            // IS95XSERIES is true, so an existing DateDisplayFormatTime list from the parent is
            // replaced and a missing one is added. Either way, the key ends up with the three
            // 24-hour formats.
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
            // Twelve entries: OFF, nine fixed rates from FRQ_0_1 to FRQ_22, then AUTO and
            // CONTINUE, identical to PropCameraNF302's list.
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.JpegUpdateImgSpeed, new ReadOnlyCollection<int>(work));

            //JPEG画像サイズ
            work = new List<int>() {   (int)eSaJpegSize.CIF_640x480, 
                                        (int)eSaJpegSize.VGA_160x120 };
            // Two sizes, CIF_640x480 then VGA_160x120, where PropCameraNF302 registers three for
            // this key.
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
            // Ten quality codes, IMG_0 to IMG_9, matching PropCameraNF302.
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
            // Holds just the MIN and MAX members as a pair rather than a list of choices. The
            // unicast, multicast port and TTL entries below use the same pairing.
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.MpegRtspPortNo,  new ReadOnlyCollection<int>(work)); 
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
            // Eleven codes from FRQ_0_025 to FRQ_2_0, the same list that PropCameraNF302
            // registers.
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.MpegBandwidth, new ReadOnlyCollection<int>(work));
            //MPEG-4画像サイズ
            work = new List<int>() { 
                                      (int)eSaMpegSize.CIF,
                                      (int)eSaMpegSize.QCIF };
            // Offers CIF and QCIF, where PropCameraNF302 offers VGA and QVGA.
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.MpegResolution, new ReadOnlyCollection<int>(work));
            //MPEG-4 画質
            work = new List<int>() { (int)eSaImageQuality.IMG_LV2, 
                                      (int)eSaImageQuality.IMG_LV3,
                                      (int)eSaImageQuality.IMG_LV4
            };
            // MPEG quality uses the LV2 to LV4 members of eSaImageQuality, separate from the IMG_0
            // to IMG_9 JPEG scale.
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
            work = new List<int>(){ (int)eSaPortNo.MIN_UC_V, (int)eSaPortNo.MAX_UC_V};
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.MpegUnicastImagePort, new ReadOnlyCollection<int>(work));
            //MPEG-4 (音声)Unicastポート
            work = new List<int>() { (int)eSaPortNo.MIN_UC_A, (int)eSaPortNo.MAX_UC_A };
            // Audio unicast ports use the MIN_UC_A/MAX_UC_A pair, separate from the image pair
            // MIN_UC_V/MAX_UC_V above.
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.MpegUnicastAudioPort, new ReadOnlyCollection<int>(work));
            //MPEG-4 Multicast IPアドレス
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.MpegMulticastAddr, null);
            //MPEG-4 Multicast ポート
            work = new List<int>() { (int)eSaPortNo.MIN_MC, (int)eSaPortNo.MAX_MC };
            // The multicast address key above is registered with null, not a list, so readers of
            // these options must accept a present key with no choices.
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.MpegMulticastPort, new ReadOnlyCollection<int>(work));
            //MPEG-4 Multicast TTL
            work = new List<int>() { (int)eSaMulticastTtl.MIN, (int)eSaMulticastTtl.MAX };
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.MpegMulticastTtl, new ReadOnlyCollection<int>(work));

            //
            // Audio
            //
            //音声送出
            work = new List<int>() { (int)eSaAudioLive.OUTPUT_ON,
                                     (int)eSaAudioLive.OUTPUT_CONTINUE
            };
            // Uses eSaAudioLive with only ON and CONTINUE; PropCameraNF302 uses
            // eSaAudioProcessLive and also offers OUTPUT_OFF.
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.AudioLive, new ReadOnlyCollection<int>(work));
            //音声圧縮方式
            work = new List<int>() { (int)eSaCompressType.PCM_16K, 
                                     (int)eSaCompressType.ADPCM_32K 
            };
            // The AudioBitRate key holds compression codes from eSaCompressType, PCM_16K and
            // ADPCM_32K, rather than from eSaAudioProcessCompress as in PropCameraNF302.
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.AudioBitRate, new ReadOnlyCollection<int>(work));
            //音声感度
            work = new List<int>() { (int)eSaMicSensitive.HIGH, 
                                     (int)eSaMicSensitive.MEDIUM, 
                                     (int)eSaMicSensitive.LOW 
            };
            // Sensitivity comes from eSaMicSensitive here, HIGH to LOW, where PropCameraNF302 uses
            // eSaAudioMicSensitive.
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.AudioSens, new ReadOnlyCollection<int>(work));
            //音声送出間隔
            work = new List<int>() { (int)eSaAudioDelay.SEC_0_5, (int)eSaAudioDelay.SEC_1, (int)eSaAudioDelay.SEC_2, (int)eSaAudioDelay.SEC_3 };
            // Four intervals from eSaAudioDelay, SEC_0_5 to SEC_3; PropCameraNF302 draws the same
            // four names from eSaAudioProcessDelay.
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.AudioInterval, new ReadOnlyCollection<int>(work));


            //　追加　2009/09/11
            // *** ALARM ***
            //VMD/自動追尾アラーム
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.AlarmVmdEnableAlarm, RoValid);

            //検出エリア
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.AlarmVmdAreaEnable, RoEnable);

            //動き検出感度
            work = new List<int>() {   (int)eSaDetectSensitiveKinds.LOWEST, 
                                        (int)eSaDetectSensitiveKinds.LOWER, 
                                        (int)eSaDetectSensitiveKinds.LOW,
                                        (int)eSaDetectSensitiveKinds.MIDDLE,
                                        (int)eSaDetectSensitiveKinds.HIGH,
                                        (int)eSaDetectSensitiveKinds.HIGHEST };
            // Runs from LOWEST through HIGHEST, with no SETTING member. PropCameraNF302 leaves
            // area enable and sensitivity to PropCameraNF302Latest, but this level registers both
            // itself, with area enable using RoEnable.
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.AlarmVmdAreaDetectSensitive, new ReadOnlyCollection<int>(work));

            //画像送信有無
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.AlarmVmdEanbleAddInfo, RoValid);

            //INFO メニュ-
            //無線式使用
            m_OptionsByModel[(ModelCamera)this.ModelNo].Add(PropCamera.w.BasicSdUse, RoEnable);
        }

        
    }
}
