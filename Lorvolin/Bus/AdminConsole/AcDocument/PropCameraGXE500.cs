/*
 * Builds and maintains camera property data for a channelled device family whose option tables are
 * keyed by ModelCamera values. Initialize runs the base setup, then stores a one-channel count and
 * a per-model pair of HTTP and device-certificate ports. SetValue copies the channel count from
 * another property object after the base copy, and AdjustProperties removes the AudioLive option
 * for three of the models. CreatePropertyOptions fills m_OptionsByModel for ModelNo and for the
 * tables cast from 82 through 85, placing the same collection object in each of them.
 * CreatePropertyAttributeTable replaces two attribute entries. Each overridden method calls its
 * base version before doing its own work.
 */
namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using Lorvolin.Bus.AdminConsole.AcCommon;
    using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

    /// <summary>
    /// PropCameraGXE500クラス
    /// </summary>
    public class PropCameraGXE500 : PropCameraNP502Latest
    {
        /// <summary>
        /// モデルNoを取得/設定します。
        /// </summary>
        public override int ModelNo
        {
            // Returns KXGMX1 whatever model number Initialize was given. Every lookup in this
            // class that is keyed by ModelNo, including the option-table indexing and the
            // AdjustProperties test, therefore resolves to the KXGMX1 entry unless a subclass
            // overrides this property.
            get
            {
                // The enum value is cast to int, so callers compare it with plain integers such as
                // the modelNo argument of Initialize.
                return (int)SystemAdmin.ModelCamera.KXGMX1;
            }

            // Assignments are accepted and discarded, so nothing written through this setter
            // changes what the getter above reports.
            set
            {
            }
        }

        /// <summary>
        /// Returns 1 when ModelNo equals KXGMX1, and otherwise ModelNo minus 85. For example, a
        /// ModelNo of 87 would give 2. With the getter above fixed to KXGMX1, this class itself
        /// always yields 1; the subtraction is reached only where a subclass reports a different
        /// model number.
        /// </summary>
        public virtual int ChNo
        {
            get
            {
                return ((int)SystemAdmin.ModelCamera.KXGMX1 == this.ModelNo) ? 1 : this.ModelNo - 85;
            }
        }

        public PropCameraGXE500(int modelNo)
        {
        }

        public PropCameraGXE500() : base()
        {
        }

        /// <summary>
        /// Runs the base initialisation for the given model number, then overwrites the channel
        /// count and the two port values for this family. The switch below is driven by the modelNo
        /// argument, not by the ModelNo property. A caller passing KXGMX3 therefore stores ports
        /// 32008 and 37008, even though ModelNo still reports KXGMX1.
        /// </summary>
        public override void Initialize(int modelNo)
        {
            // The base setup comes first, so the values written below replace whatever it assigned
            // rather than being overwritten by it.
            base.Initialize(modelNo);

            // The flag is lowered while the model-specific values are written and raised again
            // only at the end. If any SetValue call below throws, the object is left with
            // m_bInitialized false.
            this.m_bInitialized = false;

            // 機種固有属性の代入
            this.SetValue(PropCamera.w.BasicNumberOfCh, (int)PropCamera.NumberOfCh.OneCh);        // チャンネル数
            // Both locals are assigned in every switch branch, including default, so the compiler
            // accepts them as definitely assigned before the SetValue calls after the switch.
            int httpPortNo;
            int deviceCertPortNo;

            // チャンネルによって各ポート番号を変更する
            switch (modelNo)
            {
                // From one channel case to the next, both ports advance by 2. In every branch the
                // certificate port is the HTTP port plus 5000: KXGMX1 gives 32004 and 37004, and
                // KXGMX4 gives 32010 and 37010.
                case (int)SystemAdmin.ModelCamera.KXGMX1:      // GXE500CH1
                    httpPortNo = 32004;
                    deviceCertPortNo = 37004;
                    break;
                // Second channel: 32006 and 37006, each two above the first channel's pair.
                case (int)SystemAdmin.ModelCamera.KXGMX2:      // GXE500CH2
                    httpPortNo = 32006;
                    deviceCertPortNo = 37006;
                    break;
                case (int)SystemAdmin.ModelCamera.KXGMX3:      // GXE500CH3
                    httpPortNo = 32008;
                    deviceCertPortNo = 37008;
                    break;
                case (int)SystemAdmin.ModelCamera.KXGMX4:      // GXE500CH4
                    httpPortNo = 32010;
                    deviceCertPortNo = 37010;
                    break;
                // Any other model number, including values outside the four channel models, falls
                // back to the first channel's pair, so an unexpected model still gets usable ports
                // instead of leaving them unset.
                default:
                    // デフォルトはCH1のポート番号
                    httpPortNo = 32004;
                    deviceCertPortNo = 37004;
                    break;
            }
            // Written only after the switch, so the HTTP port and the certificate port always come
            // from the same branch.
            this.SetValue(PropCamera.w.BasicHttpPortNo, httpPortNo);                          // HTTPポート番号
            this.SetValue(PropCamera.w.BasicDVCert, deviceCertPortNo);                        // 機器認証用ポート番号

            // Set last, so the flag reads true only once the channel count and both ports are
            // stored.
            this.m_bInitialized = true;
        }

        /// <summary>
        /// Copies the selected kinds from srcProperty through the base class, then applies one
        /// extra rule for the channel count. copyKinds is indexed by the int value of the w enum,
        /// so it must hold at least BasicNumberOfCh plus one elements, or the index throws.
        /// </summary>
        public override void SetValue(SADeviceProperty srcProperty, bool[] copyKinds)
        {
            // Constant true. Each comparison against it below is the same as testing the condition
            // on its own.
            bool bIsCopyObject = true;

            // The base copy runs first, so the channel-count copy below is applied on top of it
            // and takes effect last if both touch that value.
            base.SetValue(srcProperty, copyKinds);

            // GXE500CH1 - GXE500CH4共通
            PropCamera aSrc = (PropCamera)srcProperty;
            // All four checks must hold: the caller selected this kind, the source supports the
            // property, this object supports it, and the source value passes IsValidPropertyValue.
            // If any check fails, the current channel count is kept. The conditions short-circuit
            // left to right, so the source is not queried when copyKinds excludes the kind. The
            // cast to PropCamera on the line above runs before any check and throws
            // InvalidCastException when srcProperty is another SADeviceProperty type.
            if ((bIsCopyObject == copyKinds[(int)PropCamera.w.BasicNumberOfCh])
                && (bIsCopyObject == aSrc.IsSupportProperty((int)PropCamera.w.BasicNumberOfCh))
                && (bIsCopyObject == this.IsSupportProperty((int)PropCamera.w.BasicNumberOfCh))
                && (bIsCopyObject == IsValidPropertyValue((int)PropCamera.w.BasicNumberOfCh, (int)aSrc.GetValue(PropCamera.w.BasicNumberOfCh))))
            {
                // Stores the source value exactly as GetValue returns it, while the validity test
                // above casts that same value to int.
                this.SetValue(PropCamera.w.BasicNumberOfCh, aSrc.GetValue(PropCamera.w.BasicNumberOfCh));
            }

        }

        /// <summary>
        /// Lets the base adjust first, then removes the AudioLive option entry from the current
        /// model's option table when that model is KXGMX2, KXGMX3 or KXGMX4. The test reads the
        /// ModelNo property, so it uses whatever that getter returns.
        /// </summary>
        public override void AdjustProperties(int adjustTriggerPropertyType)
        {
            // Constant true, used the same way as in SetValue to express a plain boolean test.
            bool bIsCopyObject = true;
            base.AdjustProperties(adjustTriggerPropertyType);

            // If the base has not built the option tables, there is nothing to prune. Returning
            // early also keeps the indexing below from dereferencing null.
            if (null == this.m_OptionsByModel)
            {
                return;
            }
            // Failures in the pruning step, such as the current model having no table in
            // m_OptionsByModel, are caught below and logged rather than propagated. An exception
            // from the base call above is not covered by this try.
            try
            {
                if (
                    ((int)SystemAdmin.ModelCamera.KXGMX2 == this.ModelNo)
                    || ((int)SystemAdmin.ModelCamera.KXGMX3 == this.ModelNo)
                    || ((int)SystemAdmin.ModelCamera.KXGMX4 == this.ModelNo)
                   )
                {
                    // The removal is guarded by ContainsKey, so repeated calls leave the table in
                    // the same state: the first call removes the entry and later calls find
                    // nothing. CreatePropertyOptions adds AudioLive to table 82 only, so this
                    // removal touches only an entry that the base or some other code placed in
                    // these models' tables.
                    if (bIsCopyObject == this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.AudioLive))
                    {
                        this.m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Remove(PropCamera.w.AudioLive);
                    }

                }
            }
            catch (Exception aException)
            {
                // When there is no application log, the exception is dropped and the method
                // returns normally.
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.Write(aException.ToString());
                }
            }
        }

        /// <summary>
        /// Populates per-model lists of allowed values in m_OptionsByModel. For most properties the
        /// pattern is the same: create the ModelNo entry if it is absent, then give each of the
        /// tables cast from 82, 83, 84 and 85 that lacks the key the very collection object now
        /// held by the ModelNo table. The five tables thus share one instance per property. Entries
        /// already present in a table are left as they are, except MpegSend, which is overwritten
        /// in the ModelNo table.
        /// </summary>
        protected override void CreatePropertyOptions()
        {
            // The base must run first. Several blocks below read m_OptionsByModel[ModelNo] for
            // keys this method never adds, such as NetworkLineSpeed and the alarm notice keys, and
            // the base must also have created the tables for 82 through 85. Without them, the
            // indexer lookups throw before any ContainsKey test runs.
            base.CreatePropertyOptions();
            // Each of these locals receives one freshly built list that is wrapped once in a
            // ReadOnlyCollection and stored. None of them is changed after wrapping.
            List<int> lJpegUpdateIVals;
            List<int> lJpegResolutions;
            List<int> lJpegQualitys;
            List<int> lMpegBandwidths;
            List<int> lMpegResolutions;
            List<int> lMpegQualitys;
            List<int> lMpegRefreshCycles;
            List<int> lMpegDeliveryTypes;
            List<int> lMpegMaxDeliveryClients;
            List<int> lMpegUnicastImagePorts;
            List<int> lMpegUnicastAudioPorts;
            List<int> lMpegMulticastPorts;
            List<int> lMpegMulticastTtls;
            List<int> lAudioLives;
            List<int> lAudioBitRates;
            List<int> lAudioIntervals;

            // aNoYes lists Yes before No, and aYesNo lists No before Yes. Each is a single
            // instance that is reused for every key it is stored under, so all those keys share
            // one collection.
            ReadOnlyCollection<int> aNoYes = new ReadOnlyCollection<int>(new List<int> { (int)PropCamera.RESULT.Yes, (int)PropCamera.RESULT.No });
            ReadOnlyCollection<int> aYesNo = new ReadOnlyCollection<int>(new List<int> { (int)PropCamera.RESULT.No, (int)PropCamera.RESULT.Yes });

            #region 保存ネットワーク設定

            // ネットワーク回線速度
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)82].ContainsKey(PropCamera.w.NetworkLineSpeed))
            {
                // NetworkLineSpeed is never created here. Table 82 receives the collection that
                // the ModelNo table already holds, so a missing ModelNo entry makes this read
                // throw.
                m_OptionsByModel[(SystemAdmin.ModelCamera)82].Add(PropCamera.w.NetworkLineSpeed, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.NetworkLineSpeed]);

            }
            // The same sharing is repeated for table 83, and below for 84 and 85. Each check is
            // per table, so a table that already has its own list keeps it.
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)83].ContainsKey(PropCamera.w.NetworkLineSpeed))
            {
                // 機種ごとの対応可能な属性値リストを作成
                m_OptionsByModel[(SystemAdmin.ModelCamera)83].Add(PropCamera.w.NetworkLineSpeed, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.NetworkLineSpeed]);

            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)84].ContainsKey(PropCamera.w.NetworkLineSpeed))
            {
                // 機種ごとの対応可能な属性値リストを作成
                m_OptionsByModel[(SystemAdmin.ModelCamera)84].Add(PropCamera.w.NetworkLineSpeed, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.NetworkLineSpeed]);

            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)85].ContainsKey(PropCamera.w.NetworkLineSpeed))
            {
                // 機種ごとの対応可能な属性値リストを作成
                m_OptionsByModel[(SystemAdmin.ModelCamera)85].Add(PropCamera.w.NetworkLineSpeed, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.NetworkLineSpeed]);

            }

            #endregion // 保存ネットワーク設定 

            #region 保存JPEG動画

            // JPEG更新間隔
            lJpegUpdateIVals = new List<int> { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 };

            // Offers twelve choices, 0 through 11, and is created for ModelNo only when the base
            // did not already supply the key. If the base did supply it, tables 82 to 85 inherit
            // the base list instead of this one, because they copy from the ModelNo entry.
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.JpegUpdateImgSpeed))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.JpegUpdateImgSpeed, new ReadOnlyCollection<int>(lJpegUpdateIVals));
            }
            // Reads the collection back from the ModelNo table rather than wrapping
            // lJpegUpdateIVals again. This keeps a single shared collection across all five
            // tables, whichever list ended up in the ModelNo entry.
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)82].ContainsKey(PropCamera.w.JpegUpdateImgSpeed))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)82].Add(PropCamera.w.JpegUpdateImgSpeed, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.JpegUpdateImgSpeed]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)83].ContainsKey(PropCamera.w.JpegUpdateImgSpeed))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)83].Add(PropCamera.w.JpegUpdateImgSpeed, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.JpegUpdateImgSpeed]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)84].ContainsKey(PropCamera.w.JpegUpdateImgSpeed))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)84].Add(PropCamera.w.JpegUpdateImgSpeed, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.JpegUpdateImgSpeed]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)85].ContainsKey(PropCamera.w.JpegUpdateImgSpeed))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)85].Add(PropCamera.w.JpegUpdateImgSpeed, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.JpegUpdateImgSpeed]);
            }

            // JPEG画質のEXPRESS、 NORMAL
            lJpegQualitys = new List<int> { 0, 1 };
            // The two-value list held in lJpegQualitys, 0 and 1, is registered under the
            // JpegResolution key.
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.JpegResolution))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.JpegResolution, new ReadOnlyCollection<int>(lJpegQualitys));
            }
            // The JpegResolution collection is shared with tables 82 to 85 in the same way as the
            // update interval.
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)82].ContainsKey(PropCamera.w.JpegResolution))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)82].Add(PropCamera.w.JpegResolution, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.JpegResolution]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)83].ContainsKey(PropCamera.w.JpegResolution))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)83].Add(PropCamera.w.JpegResolution, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.JpegResolution]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)84].ContainsKey(PropCamera.w.JpegResolution))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)84].Add(PropCamera.w.JpegResolution, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.JpegResolution]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)85].ContainsKey(PropCamera.w.JpegResolution))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)85].Add(PropCamera.w.JpegResolution, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.JpegResolution]);
            }

            // JPEG画質のVGA領域部
            lJpegResolutions = new List<int> { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
            // The ten values 0 to 9 held in lJpegResolutions are registered under the JpegQuality
            // key.
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.JpegQuality))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.JpegQuality, new ReadOnlyCollection<int>(lJpegResolutions));
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)82].ContainsKey(PropCamera.w.JpegQuality))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)82].Add(PropCamera.w.JpegQuality, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.JpegQuality]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)83].ContainsKey(PropCamera.w.JpegQuality))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)83].Add(PropCamera.w.JpegQuality, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.JpegQuality]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)84].ContainsKey(PropCamera.w.JpegQuality))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)84].Add(PropCamera.w.JpegQuality, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.JpegQuality]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)85].ContainsKey(PropCamera.w.JpegQuality))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)85].Add(PropCamera.w.JpegQuality, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.JpegQuality]);
            }

            #endregion // 保存JPEG動画

            #region 保存MPEG動画

            // Unlike the other properties, MpegSend is forced to aYesNo in the ModelNo table even
            // when the base already set it. Tables 82 to 85 keep any value they already had, so
            // only the tables lacking the key pick up aYesNo.
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegSend))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegSend, aYesNo);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegSend] = aYesNo;
            }
            // Because of the overwrite above, this reads aYesNo regardless of what the base stored
            // for ModelNo.
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)82].ContainsKey(PropCamera.w.MpegSend))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)82].Add(PropCamera.w.MpegSend, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegSend]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)83].ContainsKey(PropCamera.w.MpegSend))
            {
                // 機種ごとの対応可能な属性値リストを作成
                m_OptionsByModel[(SystemAdmin.ModelCamera)83].Add(PropCamera.w.MpegSend, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegSend]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)84].ContainsKey(PropCamera.w.MpegSend))
            {
                // 機種ごとの対応可能な属性値リストを作成
                m_OptionsByModel[(SystemAdmin.ModelCamera)84].Add(PropCamera.w.MpegSend, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegSend]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)85].ContainsKey(PropCamera.w.MpegSend))
            {
                // 機種ごとの対応可能な属性値リストを作成
                m_OptionsByModel[(SystemAdmin.ModelCamera)85].Add(PropCamera.w.MpegSend, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegSend]);
            }

            // 帯域制御
            lMpegBandwidths = new List<int> { 0, 1, 2, 4, 6, 7, 8, 9, 10 };//32kbps,64, 128, 256,512, 768, 1Mbps, 1.5Mbps, 2Mbps,

            // Holds nine values, and the sequence skips 3 and 5. The values are therefore not a
            // contiguous range, and the largest value (10) is not the count minus one.
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegBandwidth))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegBandwidth, new ReadOnlyCollection<int>(lMpegBandwidths));
            }
            // Shared to table 82 and then to 83 to 85 from the ModelNo entry, as with the JPEG
            // keys.
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)82].ContainsKey(PropCamera.w.MpegBandwidth))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)82].Add(PropCamera.w.MpegBandwidth, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegBandwidth]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)83].ContainsKey(PropCamera.w.MpegBandwidth))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)83].Add(PropCamera.w.MpegBandwidth, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegBandwidth]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)84].ContainsKey(PropCamera.w.MpegBandwidth))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)84].Add(PropCamera.w.MpegBandwidth, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegBandwidth]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)85].ContainsKey(PropCamera.w.MpegBandwidth))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)85].Add(PropCamera.w.MpegBandwidth, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegBandwidth]);
            }

            // MPEG画質 NORMAL、 EXPRESS resolution
            lMpegResolutions = new List<int> { 0, 1 };
            // Two resolution values, 0 and 1, shared across the five tables in the same way as the
            // JPEG lists.
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegResolution))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegResolution, new ReadOnlyCollection<int>(lMpegResolutions));
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)82].ContainsKey(PropCamera.w.MpegResolution))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)82].Add(PropCamera.w.MpegResolution, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegResolution]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)83].ContainsKey(PropCamera.w.MpegResolution))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)83].Add(PropCamera.w.MpegResolution, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegResolution]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)84].ContainsKey(PropCamera.w.MpegResolution))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)84].Add(PropCamera.w.MpegResolution, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegResolution]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)85].ContainsKey(PropCamera.w.MpegResolution))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)85].Add(PropCamera.w.MpegResolution, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegResolution]);
            }

            // MPEG画質 VGAの画質 
            lMpegQualitys = new List<int> { 10, 11, 12 };
            // The quality values start at 10, not 0, and run 10, 11 and 12.
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegQuality))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegQuality, new ReadOnlyCollection<int>(lMpegQualitys));
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)82].ContainsKey(PropCamera.w.MpegQuality))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)82].Add(PropCamera.w.MpegQuality, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegQuality]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)83].ContainsKey(PropCamera.w.MpegQuality))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)83].Add(PropCamera.w.MpegQuality, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegQuality]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)84].ContainsKey(PropCamera.w.MpegQuality))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)84].Add(PropCamera.w.MpegQuality, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegQuality]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)85].ContainsKey(PropCamera.w.MpegQuality))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)85].Add(PropCamera.w.MpegQuality, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegQuality]);
            }

            // MPEG更新間隔
            lMpegRefreshCycles = new List<int> { 3, 4, 5, 6, 7 };

            // Five refresh-cycle values, 3 through 7, with nothing below 3.
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegRefreshCycle))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegRefreshCycle, new ReadOnlyCollection<int>(lMpegRefreshCycles));
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)82].ContainsKey(PropCamera.w.MpegRefreshCycle))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)82].Add(PropCamera.w.MpegRefreshCycle, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegRefreshCycle]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)83].ContainsKey(PropCamera.w.MpegRefreshCycle))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)83].Add(PropCamera.w.MpegRefreshCycle, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegRefreshCycle]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)84].ContainsKey(PropCamera.w.MpegRefreshCycle))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)84].Add(PropCamera.w.MpegRefreshCycle, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegRefreshCycle]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)85].ContainsKey(PropCamera.w.MpegRefreshCycle))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)85].Add(PropCamera.w.MpegRefreshCycle, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegRefreshCycle]);
            }

            // 配信モード
            lMpegDeliveryTypes = new List<int> { 0, 1, 2 };
            // Three delivery type values, 0 to 2.
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegDeliveryType))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegDeliveryType, new ReadOnlyCollection<int>(lMpegDeliveryTypes));
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)82].ContainsKey(PropCamera.w.MpegDeliveryType))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)82].Add(PropCamera.w.MpegDeliveryType, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegDeliveryType]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)83].ContainsKey(PropCamera.w.MpegDeliveryType))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)83].Add(PropCamera.w.MpegDeliveryType, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegDeliveryType]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)84].ContainsKey(PropCamera.w.MpegDeliveryType))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)84].Add(PropCamera.w.MpegDeliveryType, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegDeliveryType]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)85].ContainsKey(PropCamera.w.MpegDeliveryType))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)85].Add(PropCamera.w.MpegDeliveryType, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegDeliveryType]);
            }

            // 最大配信台数
            lMpegMaxDeliveryClients = new List<int>();
            // The loop runs _count from 1 to 8 inclusive and adds eight entries, 1 through 8. Zero
            // is not offered.
            for (int _count = 1; _count <= 8; _count++)
            {
                lMpegMaxDeliveryClients.Add(_count);
            }

            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegMaxDeliveryClient))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegMaxDeliveryClient, new ReadOnlyCollection<int>(lMpegMaxDeliveryClients));
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)82].ContainsKey(PropCamera.w.MpegMaxDeliveryClient))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)82].Add(PropCamera.w.MpegMaxDeliveryClient, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMaxDeliveryClient]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)83].ContainsKey(PropCamera.w.MpegMaxDeliveryClient))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)83].Add(PropCamera.w.MpegMaxDeliveryClient, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMaxDeliveryClient]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)84].ContainsKey(PropCamera.w.MpegMaxDeliveryClient))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)84].Add(PropCamera.w.MpegMaxDeliveryClient, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMaxDeliveryClient]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)85].ContainsKey(PropCamera.w.MpegMaxDeliveryClient))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)85].Add(PropCamera.w.MpegMaxDeliveryClient, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMaxDeliveryClient]);
            }

            // ユニキャスト映像ポート
            lMpegUnicastImagePorts = new List<int> { (int)ConfigConst.Min.PORT, (int)ConfigConst.Max.PORT };
            // Holds only two entries, the ConfigConst minimum port followed by the maximum port,
            // rather than every port in between.
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegUnicastImagePort))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegUnicastImagePort, new ReadOnlyCollection<int>(lMpegUnicastImagePorts));
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)82].ContainsKey(PropCamera.w.MpegUnicastImagePort))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)82].Add(PropCamera.w.MpegUnicastImagePort, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegUnicastImagePort]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)83].ContainsKey(PropCamera.w.MpegUnicastImagePort))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)83].Add(PropCamera.w.MpegUnicastImagePort, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegUnicastImagePort]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)84].ContainsKey(PropCamera.w.MpegUnicastImagePort))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)84].Add(PropCamera.w.MpegUnicastImagePort, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegUnicastImagePort]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)85].ContainsKey(PropCamera.w.MpegUnicastImagePort))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)85].Add(PropCamera.w.MpegUnicastImagePort, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegUnicastImagePort]);
            }

            // ユニキャスト音声ポート
            lMpegUnicastAudioPorts = new List<int> { (int)ConfigConst.Min.PORT, (int)ConfigConst.Max.PORT };
            // The audio port has its own list with the same two bounds, wrapped separately from
            // the image port list, so these two keys do not share a collection instance.
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegUnicastAudioPort))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegUnicastAudioPort, new ReadOnlyCollection<int>(lMpegUnicastAudioPorts));
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)82].ContainsKey(PropCamera.w.MpegUnicastAudioPort))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)82].Add(PropCamera.w.MpegUnicastAudioPort, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegUnicastAudioPort]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)83].ContainsKey(PropCamera.w.MpegUnicastAudioPort))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)83].Add(PropCamera.w.MpegUnicastAudioPort, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegUnicastAudioPort]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)84].ContainsKey(PropCamera.w.MpegUnicastAudioPort))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)84].Add(PropCamera.w.MpegUnicastAudioPort, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegUnicastAudioPort]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)85].ContainsKey(PropCamera.w.MpegUnicastAudioPort))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)85].Add(PropCamera.w.MpegUnicastAudioPort, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegUnicastAudioPort]);
            }

            // マルチキャストアドレス
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegMulticastAddr))
            {
                // A null value is stored, not an empty list. The lines below copy that null into
                // tables 82 to 85, so in every table that lacked the key, ContainsKey returns true
                // while the value is null.
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegMulticastAddr, null);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)82].ContainsKey(PropCamera.w.MpegMulticastAddr))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)82].Add(PropCamera.w.MpegMulticastAddr, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastAddr]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)83].ContainsKey(PropCamera.w.MpegMulticastAddr))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)83].Add(PropCamera.w.MpegMulticastAddr, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastAddr]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)84].ContainsKey(PropCamera.w.MpegMulticastAddr))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)84].Add(PropCamera.w.MpegMulticastAddr, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastAddr]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)85].ContainsKey(PropCamera.w.MpegMulticastAddr))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)85].Add(PropCamera.w.MpegMulticastAddr, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastAddr]);
            }

            // マルチキャストポート
            lMpegMulticastPorts = new List<int> { (int)ConfigConst.Min.PORT, (int)ConfigConst.Max.PORT };
            // The multicast port gets a third, separately built list with the same minimum and
            // maximum bounds.
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegMulticastPort))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegMulticastPort, new ReadOnlyCollection<int>(lMpegMulticastPorts));
            }

            // As with the other port keys, tables 82 to 85 share the ModelNo entry's collection
            // for this key.
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)82].ContainsKey(PropCamera.w.MpegMulticastPort))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)82].Add(PropCamera.w.MpegMulticastPort, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastPort]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)83].ContainsKey(PropCamera.w.MpegMulticastPort))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)83].Add(PropCamera.w.MpegMulticastPort, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastPort]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)84].ContainsKey(PropCamera.w.MpegMulticastPort))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)84].Add(PropCamera.w.MpegMulticastPort, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastPort]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)85].ContainsKey(PropCamera.w.MpegMulticastPort))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)85].Add(PropCamera.w.MpegMulticastPort, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastPort]);
            }

            // マルチキャストTTL
            lMpegMulticastTtls = new List<int> { (int)ConfigConst.Min.TTL, (int)ConfigConst.Max.TTL };
            // The TTL bounds come from ConfigConst Min.TTL and Max.TTL and are stored as a
            // two-entry pair, like the ports.
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegMulticastTtl))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegMulticastTtl, new ReadOnlyCollection<int>(lMpegMulticastTtls));
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)82].ContainsKey(PropCamera.w.MpegMulticastTtl))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)82].Add(PropCamera.w.MpegMulticastTtl, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastTtl]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)83].ContainsKey(PropCamera.w.MpegMulticastTtl))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)83].Add(PropCamera.w.MpegMulticastTtl, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastTtl]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)84].ContainsKey(PropCamera.w.MpegMulticastTtl))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)84].Add(PropCamera.w.MpegMulticastTtl, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastTtl]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)85].ContainsKey(PropCamera.w.MpegMulticastTtl))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)85].Add(PropCamera.w.MpegMulticastTtl, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastTtl]);
            }
            #endregion

            #region 保存音声製品設定

            // AudioLive lists Off before On, using the enum values cast to int.
            lAudioLives = new List<int> { (int)PropCamera.AudioLive.Off, (int)PropCamera.AudioLive.On };

            // This Add and the AudioBitRate Add below have no ContainsKey guard and write only to
            // table 82, not to ModelNo or to 83 to 85. They rely on table 82 lacking each key when
            // this method runs.
            m_OptionsByModel[(SystemAdmin.ModelCamera)82].Add(PropCamera.w.AudioLive, new ReadOnlyCollection<int>(lAudioLives));

            lAudioBitRates = new List<int> { 0, 1 };
            // AudioBitRate offers 0 and 1, again only in table 82.
            m_OptionsByModel[(SystemAdmin.ModelCamera)82].Add(PropCamera.w.AudioBitRate, new ReadOnlyCollection<int>(lAudioBitRates));

            // 音声データの更新間隔
            lAudioIntervals = new List<int> { 0, 1, 2, 3 };
            // Four intervals, 0 to 3, created for ModelNo if absent and then shared to 82 to 85 as
            // usual.
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.AudioInterval))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.AudioInterval, new ReadOnlyCollection<int>(lAudioIntervals));
            }
            // Unlike AudioLive and AudioBitRate, the interval is read from the ModelNo entry, so
            // table 82 gets whichever list the ModelNo table holds.
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)82].ContainsKey(PropCamera.w.AudioInterval))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)82].Add(PropCamera.w.AudioInterval, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.AudioInterval]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)83].ContainsKey(PropCamera.w.AudioInterval))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)83].Add(PropCamera.w.AudioInterval, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.AudioInterval]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)84].ContainsKey(PropCamera.w.AudioInterval))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)84].Add(PropCamera.w.AudioInterval, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.AudioInterval]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)85].ContainsKey(PropCamera.w.AudioInterval))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)85].Add(PropCamera.w.AudioInterval, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.AudioInterval]);
            }

            #endregion // 保存音声製品設定

            #region 保存アラーム製品/映像設定

            // Uses the shared aYesNo instance. When both were added here, this key and MpegSend
            // point at the same collection in the ModelNo table.
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.AlarmVmdEnableAlarm))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.AlarmVmdEnableAlarm, aYesNo);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)82].ContainsKey(PropCamera.w.AlarmVmdEnableAlarm))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)82].Add(PropCamera.w.AlarmVmdEnableAlarm, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.AlarmVmdEnableAlarm]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)83].ContainsKey(PropCamera.w.AlarmVmdEnableAlarm))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)83].Add(PropCamera.w.AlarmVmdEnableAlarm, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.AlarmVmdEnableAlarm]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)84].ContainsKey(PropCamera.w.AlarmVmdEnableAlarm))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)84].Add(PropCamera.w.AlarmVmdEnableAlarm, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.AlarmVmdEnableAlarm]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)85].ContainsKey(PropCamera.w.AlarmVmdEnableAlarm))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)85].Add(PropCamera.w.AlarmVmdEnableAlarm, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.AlarmVmdEnableAlarm]);
            }

            // From here to the end of this region, nothing new is created. AlarmEnableNotice,
            // AlarmNoticePort, AlarmNoticeRetryCount and AlarmSetupDestinationAlarmTarget are only
            // read from the ModelNo table, which must already hold them from the base class.
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)82].ContainsKey(PropCamera.w.AlarmEnableNotice))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)82].Add(PropCamera.w.AlarmEnableNotice, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.AlarmEnableNotice]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)83].ContainsKey(PropCamera.w.AlarmEnableNotice))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)83].Add(PropCamera.w.AlarmEnableNotice, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.AlarmEnableNotice]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)84].ContainsKey(PropCamera.w.AlarmEnableNotice))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)84].Add(PropCamera.w.AlarmEnableNotice, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.AlarmEnableNotice]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)85].ContainsKey(PropCamera.w.AlarmEnableNotice))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)85].Add(PropCamera.w.AlarmEnableNotice, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.AlarmEnableNotice]);
            }

            // The notice port follows the same propagate-only pattern, with no list of its own
            // here.
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)82].ContainsKey(PropCamera.w.AlarmNoticePort))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)82].Add(PropCamera.w.AlarmNoticePort, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.AlarmNoticePort]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)83].ContainsKey(PropCamera.w.AlarmNoticePort))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)83].Add(PropCamera.w.AlarmNoticePort, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.AlarmNoticePort]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)84].ContainsKey(PropCamera.w.AlarmNoticePort))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)84].Add(PropCamera.w.AlarmNoticePort, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.AlarmNoticePort]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)85].ContainsKey(PropCamera.w.AlarmNoticePort))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)85].Add(PropCamera.w.AlarmNoticePort, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.AlarmNoticePort]);
            }

            // The retry count is likewise taken unchanged from the ModelNo entry.
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)82].ContainsKey(PropCamera.w.AlarmNoticeRetryCount))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)82].Add(PropCamera.w.AlarmNoticeRetryCount, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.AlarmNoticeRetryCount]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)83].ContainsKey(PropCamera.w.AlarmNoticeRetryCount))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)83].Add(PropCamera.w.AlarmNoticeRetryCount, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.AlarmNoticeRetryCount]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)84].ContainsKey(PropCamera.w.AlarmNoticeRetryCount))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)84].Add(PropCamera.w.AlarmNoticeRetryCount, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.AlarmNoticeRetryCount]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)85].ContainsKey(PropCamera.w.AlarmNoticeRetryCount))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)85].Add(PropCamera.w.AlarmNoticeRetryCount, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.AlarmNoticeRetryCount]);
            }

            // The alarm destination target is propagated the same way and completes the alarm keys
            // shared to tables 82 to 85.
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)82].ContainsKey(PropCamera.w.AlarmSetupDestinationAlarmTarget))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)82].Add(PropCamera.w.AlarmSetupDestinationAlarmTarget, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.AlarmSetupDestinationAlarmTarget]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)83].ContainsKey(PropCamera.w.AlarmSetupDestinationAlarmTarget))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)83].Add(PropCamera.w.AlarmSetupDestinationAlarmTarget, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.AlarmSetupDestinationAlarmTarget]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)84].ContainsKey(PropCamera.w.AlarmSetupDestinationAlarmTarget))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)84].Add(PropCamera.w.AlarmSetupDestinationAlarmTarget, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.AlarmSetupDestinationAlarmTarget]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)85].ContainsKey(PropCamera.w.AlarmSetupDestinationAlarmTarget))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)85].Add(PropCamera.w.AlarmSetupDestinationAlarmTarget, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.AlarmSetupDestinationAlarmTarget]);
            }

            #endregion // 保存アラーム製品/映像設定

            #region 保存応用サービス設定

            // BasicSdUse uses aNoYes, the list with Yes first, unlike the MPEG send and VMD alarm
            // keys, which use aYesNo.
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.BasicSdUse))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.BasicSdUse, aNoYes);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)82].ContainsKey(PropCamera.w.BasicSdUse))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)82].Add(PropCamera.w.BasicSdUse, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.BasicSdUse]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)83].ContainsKey(PropCamera.w.BasicSdUse))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)83].Add(PropCamera.w.BasicSdUse, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.BasicSdUse]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)84].ContainsKey(PropCamera.w.BasicSdUse))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)84].Add(PropCamera.w.BasicSdUse, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.BasicSdUse]);
            }
            if (false == m_OptionsByModel[(SystemAdmin.ModelCamera)85].ContainsKey(PropCamera.w.BasicSdUse))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)85].Add(PropCamera.w.BasicSdUse, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.BasicSdUse]);
            }

            #endregion // 保存応用サービス設定

        }

        /// <summary>
        /// Builds the base attribute table, then sets two entries of m_PropertyAttributeHash keyed
        /// by the int value of the w enum. The entries set here replace whatever the base stored
        /// for those keys.
        /// </summary>
        protected override void CreatePropertyAttributeTable()
        {
            // Constant true. Comparing ContainsKey with it is the same as the plain ContainsKey
            // test.
            bool is_CopyData = true;
            base.CreatePropertyAttributeTable();

            #region 保存基本属性

            // Built from the String attribute type, the values 1 and 16, the AlphaNumeric and
            // MarkType character flags combined with bitwise OR, and a string of symbol
            // characters, all passed unchanged to the DevicePropertyAttribute constructor.
            DevicePropertyAttribute aDevicePropertyAttribute = new DevicePropertyAttribute(
                DevicePropertyAttribute.Attributes.String
                , 1
                , 16
                , DevicePropertyAttribute.CharTypes.AlphaNumeric
                    | DevicePropertyAttribute.CharTypes.MarkType
                , " #()*+,-./:?");
            // Either branch leaves BasicDVName mapped to the new attribute. The split avoids
            // calling Add on a key the base already inserted.
            if (is_CopyData == m_PropertyAttributeHash.ContainsKey((int)PropCamera.w.BasicDVName))
            {
                m_PropertyAttributeHash[(int)PropCamera.w.BasicDVName] = aDevicePropertyAttribute;
            }
            else
            {
                m_PropertyAttributeHash.Add((int)PropCamera.w.BasicDVName, aDevicePropertyAttribute);
            }

            #endregion

            #region Live属性

            // チャンネル数
            aDevicePropertyAttribute = new DevicePropertyAttribute(
                DevicePropertyAttribute.Attributes.Int);
            // The channel count gets an Int attribute with no further arguments and is installed
            // in the same overwrite-or-add way as the name attribute.
            if (is_CopyData == m_PropertyAttributeHash.ContainsKey((int)PropCamera.w.BasicNumberOfCh))
            {
                m_PropertyAttributeHash[(int)PropCamera.w.BasicNumberOfCh] = aDevicePropertyAttribute;
            }
            else
            {
                m_PropertyAttributeHash.Add((int)PropCamera.w.BasicNumberOfCh, aDevicePropertyAttribute);
            }

            #endregion

        }

    }
}
