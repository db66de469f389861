/*
 * Defines the property tables for camera model 5 and a Latest variant that adds
 * NetworkIPEasyValidTime. PropCameraNW484 builds its option lists on top of the base without the
 * audio lists that the NS202 classes add. It also drops AudioLive whenever AdjustProperties finds
 * that key. The VMD detection area appears in three places using the same corners, (0, 0x30) and
 * (0x027F, 0x01BA). CreatePropertyOptions registers the area key with a null list, and
 * CreatePropertyAttributeTable gives it a ClassVmdArea attribute with those bounds. Initialize
 * writes that rectangle as the default value.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using AC = Lorvolin.Bus.AdminConsole.AcCommon;


namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// Model 5: both constructors pass 5 to the base constructor.
    /// </summary>
    public class PropCameraNW484 : PropCamera
    {
        public PropCameraNW484(int modelNo)
            : base(5)
        {
        }

        public PropCameraNW484()
            : base(5)
        {
        }

        /// <summary>
        /// Fixed at 5; assignments are discarded.
        /// </summary>
        public override int ModelNo
        {
            get { return 5; }
            set { ; }
        }

        /// <summary>
        /// After the base initialization, writes two model defaults: the full VMD area and
        /// ThreeQuarters detection sensitivity.
        /// </summary>
        public override void Initialize(int modelNo)
        {
            base.Initialize(modelNo);

            // m_bInitialized is lowered for the two writes and raised again afterwards, so the
            // object ends in the initialized state once the defaults are in.
            m_bInitialized = false;

            // In decimal the rectangle runs from (0, 48) to (639, 442), the same corners given to
            // the attribute in CreatePropertyAttributeTable.
            SetValue((int)w.AlarmVmdAreaRange, 0,
                     new AlarmVmdArea(new Point(0, 0x30), new Point(0x027F, 0x01BA)));
            SetValue((int)AC.SystemAdmin.CategoryType_CameraDetect.Sensitive, 0, AC.SystemAdmin.eSaDetectSensitiveKinds.ThreeQuarters);
            m_bInitialized = true;
        }

        /// <summary>
        /// プロパティオブジェクトの各種関連情報を調整する
        /// </summary>
        /// <param name="adjustTriggerPropertyType">再調整トリガー要素ID</param>
        public override void AdjustProperties(int adjustTriggerPropertyType)
        {
            // Always true, so the comparison below reduces to a test for whether AudioLive is
            // present.
            bool isChildAudio_Latest = true;

            // The base adjustment runs first, so an AudioLive entry it leaves in place is still
            // removed afterwards.
            base.AdjustProperties(adjustTriggerPropertyType);

            try
            {
                // With no option table there is nothing to remove, so the method returns right
                // after the base adjustment.
                if (null == m_OptionsByModel)
                {
                    return;
                }

                // 子機音声
                if (isChildAudio_Latest == m_OptionsByModel[(AC.SystemAdmin.ModelCamera)ModelNo].ContainsKey(w.AudioLive))
                {
                    // The key is removed on every adjustment even though this class's
                    // CreatePropertyOptions never adds it, so any AudioLive entry came from other
                    // code.
                    m_OptionsByModel[(AC.SystemAdmin.ModelCamera)ModelNo].Remove(w.AudioLive);
                }
            }
            catch (Exception er)
            {
                // Exceptions from the lookup or removal are written to the log when one exists and
                // are otherwise dropped, so this block never lets them escape.
                if (null != AC.SharedInstance.AppLog)
                {
                    AC.SharedInstance.AppLog.Write(er.ToString());
                }
            }
        }

        protected override void CreatePropertyOptions()
        {
            // Always true, so DateDisplayFormatTime is always set to TimeTypes_Latest below.
            bool isTimeTypeNotDisplay_Latest = true; // NW877,NP501対応によりプロパティの設定値に0x0000(時刻非表示)を追加します。

            // Runs first so the DateDisplayFormatTime list set here wins over the base value.
            base.CreatePropertyOptions();

            var AudioXX01000100 = new ReadOnlyCollection<int>(new List<int> { 0x0001, 0x0000 }); // AudioXX:0x0001:0x0000
            var AudioXX00010001 = new ReadOnlyCollection<int>(new List<int> { 0x0000, 0x0001 });
            var AudioXX00010002 = new ReadOnlyCollection<int>(new List<int> { 0x0000 });
            var TimeTypes_Latest = new ReadOnlyCollection<int>(new List<int> { 0x0000, 0x0001, 0x0002 }); // NW877,NP501対応

            if (isTimeTypeNotDisplay_Latest)
            {
                // Replace-or-add works whether or not the base registered the key. The keys after
                // it are added with no such check.
                if (m_OptionsByModel[(AC.SystemAdmin.ModelCamera)ModelNo].ContainsKey(w.DateDisplayFormatTime))
                {
                    m_OptionsByModel[(AC.SystemAdmin.ModelCamera)ModelNo][w.DateDisplayFormatTime] = TimeTypes_Latest;
                }
                else
                {
                    m_OptionsByModel[(AC.SystemAdmin.ModelCamera)ModelNo].Add(w.DateDisplayFormatTime, TimeTypes_Latest);
                }
            }

            // ジャンボ画質カメラ
            m_OptionsByModel[(AC.SystemAdmin.ModelCamera)ModelNo].Add(w.JpegUpdateImgSpeed, new ReadOnlyCollection<int>(new List<int> { 0x0000, 0x0001, 0x0002, 0x0003, 0x0004, 0x0005, 0x0006, 0x0007, 0x0008, 0x0009, 0x000A, 0x000B }));
            m_OptionsByModel[(AC.SystemAdmin.ModelCamera)ModelNo].Add(w.JpegResolution, new ReadOnlyCollection<int>(new List<int> { 0x0000, 0x0001, }));
            m_OptionsByModel[(AC.SystemAdmin.ModelCamera)ModelNo].Add(w.JpegQuality, new ReadOnlyCollection<int>(new List<int> { 0x0000, 0x0001, 0x0002, 0x0003, 0x0004, 0x0005, 0x0006, 0x0007, 0x0008, 0x0009 }));

            // MPEG4-SP用画質
            m_OptionsByModel[(AC.SystemAdmin.ModelCamera)ModelNo].Add(w.MpegSend, AudioXX01000100);
            m_OptionsByModel[(AC.SystemAdmin.ModelCamera)ModelNo].Add(w.MpegInternetMode, AudioXX01000100);
            // The RTSP, bandwidth, quality and refresh lists are the same as the NS202 model's.
            // Unlike that model, no audio section follows the network ports here.
            m_OptionsByModel[(AC.SystemAdmin.ModelCamera)ModelNo].Add(w.MpegRtspPortNo, new ReadOnlyCollection<int>(new List<int> { 0x0001, 0xFFFF }));
            m_OptionsByModel[(AC.SystemAdmin.ModelCamera)ModelNo].Add(w.MpegBandwidth, new ReadOnlyCollection<int>(new List<int> { 0x0000, 0x0001, 0x0002, 0x0004, 0x0006, 0x0007, 0x0008, 0x0009, 0x000A, 0x000D, 0x000F }));
            m_OptionsByModel[(AC.SystemAdmin.ModelCamera)ModelNo].Add(w.MpegResolution, new ReadOnlyCollection<int>(new List<int> { 0x0000, 0x0001 }));
            m_OptionsByModel[(AC.SystemAdmin.ModelCamera)ModelNo].Add(w.MpegQuality, new ReadOnlyCollection<int>(new List<int> { 0x000A, 0x000B, 0x000C }));
            m_OptionsByModel[(AC.SystemAdmin.ModelCamera)ModelNo].Add(w.MpegRefreshCycle, new ReadOnlyCollection<int>(new List<int> { 0x0000, 0x0001, 0x0002, 0x0003, 0x0004, 0x0005, 0x0006, 0x0007 }));

            // NW対応
            m_OptionsByModel[(AC.SystemAdmin.ModelCamera)ModelNo].Add(w.MpegDeliveryType, new ReadOnlyCollection<int>(new List<int> { 0x0000, 0x0001, 0x0002 }));
            m_OptionsByModel[(AC.SystemAdmin.ModelCamera)ModelNo].Add(w.MpegUnicastImagePort, new ReadOnlyCollection<int>(new List<int> { 0x0400, 0xC350 }));
            m_OptionsByModel[(AC.SystemAdmin.ModelCamera)ModelNo].Add(w.MpegUnicastAudioPort, new ReadOnlyCollection<int>(new List<int> { 0x0400, 0xC350 }));
            // The multicast address gets a null list, as in the NS202 lists.
            m_OptionsByModel[(AC.SystemAdmin.ModelCamera)ModelNo].Add(w.MpegMulticastAddr, null);
            m_OptionsByModel[(AC.SystemAdmin.ModelCamera)ModelNo].Add(w.MpegMulticastPort, new ReadOnlyCollection<int>(new List<int> { 0x0400, 0xC350 }));
            m_OptionsByModel[(AC.SystemAdmin.ModelCamera)ModelNo].Add(w.MpegMulticastTtl, new ReadOnlyCollection<int>(new List<int> { 0x0001, 0x00FE }));

            // VMD用
            m_OptionsByModel[(AC.SystemAdmin.ModelCamera)ModelNo].Add(w.AlarmVmdEnableAlarm, AudioXX01000100);
            m_OptionsByModel[(AC.SystemAdmin.ModelCamera)ModelNo].Add(w.AlarmVmdAreaEnable, AudioXX00010001);     //0x0000, 0x0001
            // The area coordinates get null instead of a list; their bounds are held by the
            // attribute built in CreatePropertyAttributeTable.
            m_OptionsByModel[(AC.SystemAdmin.ModelCamera)ModelNo].Add(w.AlarmVmdAreaRange, null);     // NW-484対応 VMDエリアの座標設定

            m_OptionsByModel[(AC.SystemAdmin.ModelCamera)ModelNo].Add(w.AlarmVmdAreaDetectSensitive, new ReadOnlyCollection<int>(new List<int> { 0x0000, 0x0001, 0x0002, 0x0003, 0x0004, 0x0005 }));
            m_OptionsByModel[(AC.SystemAdmin.ModelCamera)ModelNo].Add(w.AlarmVmdEanbleAddInfo, AudioXX01000100);
            m_OptionsByModel[(AC.SystemAdmin.ModelCamera)ModelNo].Add(w.BasicSdUse, AudioXX00010001);
        }

        /// <summary>
        /// After the base table is built, ensures the AlarmVmdAreaRange key carries a ClassVmdArea
        /// attribute with corners (0, 48) and (639, 442).
        /// </summary>
        protected override void CreatePropertyAttributeTable()
        {
            // Always true, so an existing attribute is overwritten and a missing one is added.
            bool isVmdAreaAttr_Generic = true;

            // Called first so this model's area attribute replaces any attribute the base
            // registered, rather than the reverse.
            base.CreatePropertyAttributeTable();

            // プロパティ属性
            var attrGenericVmdArea = new DevicePropertyAttribute(DevicePropertyAttribute.Attributes.ClassVmdArea,
                                                                 new Point(0x0000, 0x30), new Point(0x027F, 0x01BA));

            if (isVmdAreaAttr_Generic == m_PropertyAttributeHash.ContainsKey((int)w.AlarmVmdAreaRange))
            {
                m_PropertyAttributeHash[(int)w.AlarmVmdAreaRange] = attrGenericVmdArea;
            }
            else
            {
                m_PropertyAttributeHash.Add((int)w.AlarmVmdAreaRange, attrGenericVmdArea);
            }

        }
    }

    /// <summary>
    /// Model 5 plus NetworkIPEasyValidTime. The implicit parameterless base constructor passes 5 to
    /// PropCamera.
    /// </summary>
    public class PropCameraNW484Latest : PropCameraNW484
    {
        public PropCameraNW484Latest(int modelNo)
        {
            ModelNo = 5;
        }

        public PropCameraNW484Latest()
        {
            ModelNo = 5;
        }

        protected override void CreatePropertyOptions()
        {
            base.CreatePropertyOptions();

            var DisableEnable = new ReadOnlyCollection<int>(new List<int> { 0x0000, 0x0001 });

            // The key is added only when no earlier CreatePropertyOptions has registered it,
            // offering 0x0000 and 0x0001.
            if (false == m_OptionsByModel[(AC.SystemAdmin.ModelCamera)ModelNo].ContainsKey(w.NetworkIPEasyValidTime))
            {
                // P2Pホストで利用する「ハード的な有効状態」を持たせる
                m_OptionsByModel[(AC.SystemAdmin.ModelCamera)ModelNo].Add(w.NetworkIPEasyValidTime, DisableEnable);
            }
        }
    }
}
