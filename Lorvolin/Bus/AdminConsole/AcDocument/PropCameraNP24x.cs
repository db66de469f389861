/*
 * Describes the settings of camera model number 1 for the admin console, with the same defaults,
 * option lists and VMD area attribute as PropCameraNF28x but all keyed under model 1. ModelNo is
 * pinned to 1, Initialize stores default VMD area and sensitivity values after the base
 * initialization, CreatePropertyOptions adds the allowed values for each setting to the model 1
 * table, and CreatePropertyAttributeTable sets the attribute for the VMD area. Each override runs
 * its base version first, so the tables it extends must already exist.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NP24x制御禁止制限なし用カメラ共有属性クラス
    /// 主に管理者PCから新規登録時に使用
    /// </summary>
    public class PropCameraNP24x : PropCamera
    {
        /// <summary>
        /// カメラ機種番号
        /// </summary>
        public override int ModelNo
        {
            // The getter always returns 1 and the setter ignores its value, so every
            // m_OptionsByModel lookup in this class targets the model 1 entry, whatever is
            // assigned to ModelNo.
            get { return 1; }
            set { }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PropCameraNP24x(int c)
            : base(1)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PropCameraNP24x()
            : base(1)
        {
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="modelNo"></param>
        public override void Initialize(int modelNo)
        {
            // Runs the base initialization before the two SetValue calls below, so those calls
            // come after it.
            base.Initialize(modelNo);

            // The flag is held false while the defaults are stored and set true only once both are
            // done, regardless of what the base left in it.
            m_bInitialized = false;

            //PX-Networksで許容している画像解像度が最大のもの(CX-Networksでは最大画像解像度設定をしない)
            Point topleft = new Point(0, 0);
            // The default area spans corner (0,0) to (319,239), the same corners as the
            // ClassVmdArea attribute in CreatePropertyAttributeTable; with both corners counted,
            // 320 by 240 points.
            Point downright = new Point(319, 239);
            // Each key is the int value of a PropCamera.w member, and each value is passed as
            // object, so the area object and the enum below use one SetValue signature.
            SetValue(
                (int)PropCamera.w.AlarmVmdAreaRange,
                0,
                (object)new AlarmVmdArea(topleft, downright)
                );

            //VMD検知感知レベルの初期値を「4：標準」に設定(CX-Networksでは「2：標準」が初期値だった）
            SetValue(
                (int)PropCamera.w.AlarmVmdAreaDetectSensitive,
                0,
                (object)SystemAdmin.eSaDetectSensitiveKinds.Standard
                );
            // Set only after both defaults are stored; if either SetValue call throws, the flag
            // stays false because nothing here resets it.
            m_bInitialized = true;

        }

        /// <summary>
        /// カメラ機能パラメータ
        /// </summary>
        protected override void CreatePropertyOptions()
        {
            // After the base method returns, the model 1 entry of m_OptionsByModel is indexed
            // without a check, so it must already exist; each Add below then registers one more
            // setting.
            base.CreatePropertyOptions();

            //有効/無効
            List<int> invalidValid = new List<int>();
            // validInvalid holds Valid before Invalid, whatever its list is called, and the same
            // read-only instance is reused for MpegSend, MpegInternetMode, AlarmVmdEnableAlarm and
            // AlarmVmdEanbleAddInfo.
            invalidValid.Add((int)SystemAdmin.eSaBoolean.Valid);
            invalidValid.Add((int)SystemAdmin.eSaBoolean.Invalid);
            ReadOnlyCollection<int> validInvalid = new ReadOnlyCollection<int>(invalidValid);

            //無効/有効
            List<int> invalidValidValue = new List<int>();
            // invalidValidOptions has the reverse order, Invalid first, and serves
            // AlarmVmdAreaEnable and BasicSdUse; exchanging the two lists changes only the order
            // of those settings' choices.
            invalidValidValue.Add((int)SystemAdmin.eSaBoolean.Invalid);
            invalidValidValue.Add((int)SystemAdmin.eSaBoolean.Valid);
            ReadOnlyCollection<int> invalidValidOptions = new ReadOnlyCollection<int>(invalidValidValue);

            //JPEG映像配信モード
            List<int> jpegValue = new List<int>();
            // Speeds are the integers 0 to 11, twelve choices, added directly instead of as
            // enumeration members.
            for (int speed = 0; speed < 12; speed++)
            {
                jpegValue.Add(speed);
            }
            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.JpegUpdateImgSpeed, new ReadOnlyCollection<int>(jpegValue));

            //JPEG画像サイズ
            List<int> jpegResolutionValue = new List<int>();
            jpegResolutionValue.Add((int)SystemAdmin.eSaJpegResolution.WVGA);
            jpegResolutionValue.Add((int)SystemAdmin.eSaJpegResolution.VGA);
            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.JpegResolution, new ReadOnlyCollection<int>(jpegResolutionValue));

            //JPEG画質
            List<int> jpegQualityValue = new List<int>();
            // Ten quality members, Q0 to Q9, are registered in ascending order.
            jpegQualityValue.Add((int)SystemAdmin.eSaJpegQuality.Q0);
            jpegQualityValue.Add((int)SystemAdmin.eSaJpegQuality.Q1);
            jpegQualityValue.Add((int)SystemAdmin.eSaJpegQuality.Q2);
            jpegQualityValue.Add((int)SystemAdmin.eSaJpegQuality.Q3);
            jpegQualityValue.Add((int)SystemAdmin.eSaJpegQuality.Q4);
            jpegQualityValue.Add((int)SystemAdmin.eSaJpegQuality.Q5);
            jpegQualityValue.Add((int)SystemAdmin.eSaJpegQuality.Q6);
            jpegQualityValue.Add((int)SystemAdmin.eSaJpegQuality.Q7);
            jpegQualityValue.Add((int)SystemAdmin.eSaJpegQuality.Q8);
            jpegQualityValue.Add((int)SystemAdmin.eSaJpegQuality.Q9);
            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.JpegQuality, new ReadOnlyCollection<int>(jpegQualityValue));

            //MPEG4配信モード
            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegSend, validInvalid);

            //インターネットモード設定
            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegInternetMode, validInvalid);

            //RTSP基本ポート番号
            List<int> rtspValue = new List<int>();
            // Just two numbers are stored, 1 and 65535, the lowest and highest nonzero port
            // numbers TCP and UDP allow, unlike the enumerated lists.
            rtspValue.Add(1);
            rtspValue.Add(65535);
            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegRtspPortNo, new ReadOnlyCollection<int>(rtspValue));

            //配信帯域幅
            List<int> networkBandWidthValue = new List<int>();
            // Eleven bandwidth members are listed in ascending order, Kbps64 through Kbps6144.
            networkBandWidthValue.Add((int)SystemAdmin.eSaNetworkBandWidth.Kbps64);
            networkBandWidthValue.Add((int)SystemAdmin.eSaNetworkBandWidth.Kbps128);
            networkBandWidthValue.Add((int)SystemAdmin.eSaNetworkBandWidth.Kbps256);
            networkBandWidthValue.Add((int)SystemAdmin.eSaNetworkBandWidth.Kbps512);
            networkBandWidthValue.Add((int)SystemAdmin.eSaNetworkBandWidth.Kbps768);
            networkBandWidthValue.Add((int)SystemAdmin.eSaNetworkBandWidth.Kbps1024);
            networkBandWidthValue.Add((int)SystemAdmin.eSaNetworkBandWidth.Kbps1536);
            networkBandWidthValue.Add((int)SystemAdmin.eSaNetworkBandWidth.Kbps2048);
            networkBandWidthValue.Add((int)SystemAdmin.eSaNetworkBandWidth.Kbps3072);
            networkBandWidthValue.Add((int)SystemAdmin.eSaNetworkBandWidth.Kbps4096);
            networkBandWidthValue.Add((int)SystemAdmin.eSaNetworkBandWidth.Kbps6144);
            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegBandwidth, new ReadOnlyCollection<int>(networkBandWidthValue));

            //MPEG-4設定
            List<int> MPEG4ResolutionValue = new List<int>();
            MPEG4ResolutionValue.Add((int)SystemAdmin.eSaMPEG4Resolution.Standard);
            MPEG4ResolutionValue.Add((int)SystemAdmin.eSaMPEG4Resolution.Expeditious);
            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegResolution, new ReadOnlyCollection<int>(MPEG4ResolutionValue));

            //MPEG4画質設定
            List<int> MPEG4QualityValue = new List<int>();
            MPEG4QualityValue.Add((int)SystemAdmin.eSaMPEG4Quality.Standard);
            MPEG4QualityValue.Add((int)SystemAdmin.eSaMPEG4Quality.High);
            MPEG4QualityValue.Add((int)SystemAdmin.eSaMPEG4Quality.Low);
            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegQuality, new ReadOnlyCollection<int>(MPEG4QualityValue));

            //静止画の自動更新間隔
            List<int> MPEG4RefreshCycleValue = new List<int>();
            // Eight entries: N, followed by I15 through I900.
            MPEG4RefreshCycleValue.Add((int)SystemAdmin.eSaMPEG4RefreshCycle.N);
            MPEG4RefreshCycleValue.Add((int)SystemAdmin.eSaMPEG4RefreshCycle.I15);
            MPEG4RefreshCycleValue.Add((int)SystemAdmin.eSaMPEG4RefreshCycle.I30);
            MPEG4RefreshCycleValue.Add((int)SystemAdmin.eSaMPEG4RefreshCycle.I60);
            MPEG4RefreshCycleValue.Add((int)SystemAdmin.eSaMPEG4RefreshCycle.I120);
            MPEG4RefreshCycleValue.Add((int)SystemAdmin.eSaMPEG4RefreshCycle.I180);
            MPEG4RefreshCycleValue.Add((int)SystemAdmin.eSaMPEG4RefreshCycle.I600);
            MPEG4RefreshCycleValue.Add((int)SystemAdmin.eSaMPEG4RefreshCycle.I900);
            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegRefreshCycle, new ReadOnlyCollection<int>(MPEG4RefreshCycleValue));

            //データ配信方式
            List<int> MPEG4DeliveryValue = new List<int>();
            MPEG4DeliveryValue.Add((int)SystemAdmin.eSaMPEG4DeliveryType.HTTP);
            MPEG4DeliveryValue.Add((int)SystemAdmin.eSaMPEG4DeliveryType.UDP);
            MPEG4DeliveryValue.Add((int)SystemAdmin.eSaMPEG4DeliveryType.RTSP);
            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegDeliveryType, new ReadOnlyCollection<int>(MPEG4DeliveryValue));


            //ユニキャスト配信画像データ通信ポート
            List<int> unicastImagePortValue = new List<int>();
            // The unicast image, unicast audio and multicast ports each receive a separate
            // two-number list, 1024 and 50000; 1024 is the first port past the well-known range 0
            // to 1023.
            unicastImagePortValue.Add(1024);
            unicastImagePortValue.Add(50000);
            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegUnicastImagePort, new ReadOnlyCollection<int>(unicastImagePortValue));

            //ユニキャスト配信音声データ通信ポート
            List<int> unicastAudioPortValue = new List<int>();
            unicastAudioPortValue.Add(1024);
            unicastAudioPortValue.Add(50000);
            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegUnicastAudioPort, new ReadOnlyCollection<int>(unicastAudioPortValue));

            //マルチキャスト配信IPアドレス
            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegMulticastAddr, null);

            //マルチキャスト配信ポート番号
            List<int> multicastPortValue = new List<int>();
            // The multicast address key registered just above maps to null, so it exists without a
            // list of choices, and readers of these options have to allow for null.
            multicastPortValue.Add(1024);
            multicastPortValue.Add(50000);
            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegMulticastPort, new ReadOnlyCollection<int>(multicastPortValue));

            //マルチキャスト配信TTL
            List<int> multicastTTLValue = new List<int>();
            multicastTTLValue.Add(1);
            multicastTTLValue.Add(254);
            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegMulticastTtl, new ReadOnlyCollection<int>(multicastTTLValue));

            //リアルタイム音声配信
            List<int> audioLiveValue = new List<int>();
            audioLiveValue.Add((int)SystemAdmin.eSaRealtimeAudioLive.ON);
            audioLiveValue.Add((int)SystemAdmin.eSaRealtimeAudioLive.OFF);
            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.AudioLive, new ReadOnlyCollection<int>(audioLiveValue));

            //音声情報送受信ビットレート
            List<int> audioBitRateValue = new List<int>();
            audioBitRateValue.Add((int)SystemAdmin.eSaAudioBitRate.Rate_12k);
            audioBitRateValue.Add((int)SystemAdmin.eSaAudioBitRate.Rate_6k);
            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.AudioBitRate, new ReadOnlyCollection<int>(audioBitRateValue));

            //音声感度
            List<int> audioSensValue = new List<int>();
            audioSensValue.Add((int)SystemAdmin.eSaAudioSensitivity.High);
            audioSensValue.Add((int)SystemAdmin.eSaAudioSensitivity.Middle);
            audioSensValue.Add((int)SystemAdmin.eSaAudioSensitivity.Low);
            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.AudioSens, new ReadOnlyCollection<int>(audioSensValue));

            //音声データ送信間隔
            List<int> audioSendPeriodValue = new List<int>();
            // AutoSet is listed first, then the fixed periods 240, 380 and 560 ms.
            audioSendPeriodValue.Add((int)SystemAdmin.eSaAudioDataSendPeriod.AutoSet);
            audioSendPeriodValue.Add((int)SystemAdmin.eSaAudioDataSendPeriod._240ms);
            audioSendPeriodValue.Add((int)SystemAdmin.eSaAudioDataSendPeriod._380ms);
            audioSendPeriodValue.Add((int)SystemAdmin.eSaAudioDataSendPeriod._560ms);
            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.AudioInterval, new ReadOnlyCollection<int>(audioSendPeriodValue));

            //[アラーム設定ページ]　VMD検知
            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.AlarmVmdEnableAlarm, validInvalid);

            //[アラーム設定ページ]　VMD検知設定：VMD検知領域
            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.AlarmVmdAreaEnable, invalidValidOptions);

            //[アラーム設定ページ]　VMD検知設定:VMD検知領域座標パラメータ
            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.AlarmVmdAreaRange, null);

            //[アラーム設定ページ]　VMD検知設定:VMD検知感知レベル
            List<int> VMDSensValue = new List<int>();
            // Adds every integer from 0 through the value of MidHigh inclusive, so the list holds
            // that value plus one entries; the area range key just above is registered with null,
            // its corners being set by the ClassVmdArea attribute in CreatePropertyAttributeTable.
            for (int level = 0; level <= (int)SystemAdmin.eSaDetectSensitiveKinds.MidHigh; level++)
            {
                VMDSensValue.Add(level);
            }
            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.AlarmVmdAreaDetectSensitive, new ReadOnlyCollection<int>(VMDSensValue));

            //[アラーム設定ページ]　VMD検知:VMD検知で上書きSDへ動画保存
            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.AlarmVmdEanbleAddInfo, validInvalid);

            //[基本設定ページ]　SDカード使用
            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.BasicSdUse, invalidValidOptions);
        }

        /// <summary>
        /// カメラ機能パラメータの属性テーブル
        /// </summary>
        protected override void CreatePropertyAttributeTable()
        {
            // Since condition is always true, the comparison below reduces to whether the key
            // already exists.
            bool condition = true;

            // The base table is filled first, so any AlarmVmdAreaRange attribute it adds is
            // overwritten below instead of being added a second time.
            base.CreatePropertyAttributeTable();

            DevicePropertyAttribute tAttribute;

            //映像表示領域
            Point Point1 = new Point(319, 239);
            // Point2 (0,0) goes in as the first corner and Point1 (319,239) as the second,
            // matching the top-left then bottom-right order of the default area in Initialize.
            Point Point2 = new Point(0, 0);
            tAttribute = new DevicePropertyAttribute(DevicePropertyAttribute.Attributes.ClassVmdArea, Point2, Point1);
            // An existing attribute for the key is replaced through the indexer, and Add runs only
            // when the key is missing, so the key maps to this attribute in both cases.
            if (condition == m_PropertyAttributeHash.ContainsKey((int)PropCamera.w.AlarmVmdAreaRange))
            {
                m_PropertyAttributeHash[(int)PropCamera.w.AlarmVmdAreaRange] = tAttribute;
            }
            else
            {
                m_PropertyAttributeHash.Add((int)PropCamera.w.AlarmVmdAreaRange, tAttribute);
            }

        }
    }
}
