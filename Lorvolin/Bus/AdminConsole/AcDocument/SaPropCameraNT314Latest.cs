/*
 * Builds the setting values and the allowed-value lists for a camera model with four channel
 * variants, NT314ch1 to NT314ch4, on top of the settings it inherits from SaPropCameraNT304Latest.
 * Initialize runs the base setup, then writes an audio multicast address and port chosen from the
 * model number it is given. CreatePropertyOptions runs the base option setup first. Then, property
 * by property, it stores a list of allowed values in m_OptionsByModel under the current model's
 * key and hands that same collection to each of the four channel dictionaries that lack the key.
 * ChNo turns ModelNo into a channel index by simple arithmetic.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// Changes three things relative to SaPropCameraNT304Latest: how the channel number is derived,
    /// which audio multicast values Initialize writes, and which option lists CreatePropertyOptions
    /// stores for the current model and the four NT314 channel keys. Everything else is inherited
    /// unchanged.
    /// </summary>
    public class SaPropCameraNT314Latest : SaPropCameraNT304Latest
    {
        #region properties

        /// <summary>
        /// Forwards both get and set straight to the base property, so ModelNo behaves exactly as
        /// in SaPropCameraNT304Latest. ChNo and every current-model lookup in CreatePropertyOptions
        /// read it through this override.
        /// </summary>
        public override int ModelNo
        {
            get { return base.ModelNo; }
            set { base.ModelNo = value; }
        }

        /// <summary>
        /// Read-only here; there is no setter, so the channel index can only change by changing
        /// ModelNo.
        /// </summary>
        public override int ChNo
        {
            // A ModelNo of 21 maps to channel 1; any other value has 16 subtracted. For example,
            // 18 gives 2 and 20 gives 4. No range check is made, so a ModelNo of 16 or less yields
            // zero or a negative number.
            get { return (21 == this.ModelNo) ? 1 : this.ModelNo-16; }
        }
        #endregion

        /// <summary>
        /// Passes the model number to the base constructor unchanged. If the base calls the virtual
        /// Initialize or CreatePropertyOptions from there, the overrides in this class are the ones
        /// that run.
        /// </summary>
        public SaPropCameraNT314Latest(int modelNo)
            : base(modelNo)
        { }
        /// <summary>
        /// Without an argument the object is built for the plain NT314 model value rather than for
        /// one of the channel values. In CreatePropertyOptions the current-model key then differs
        /// from all four NT314chN keys, so each channel that lacks an entry receives a copy.
        /// </summary>
        public SaPropCameraNT314Latest()
            : base((int)AcCommon.SystemAdmin.ModelCamera.NT314) { }

        /// <summary>
        /// Runs the inherited initialization for modelNo, then stores the audio multicast address
        /// and port for that model over whatever the base left under the same two keys.
        /// </summary>
        public override void Initialize(int modelNo)
        {
            // Runs before the SetValue calls below, so the channel-specific audio values are
            // written last and take precedence over anything the base initialization stores under
            // the same keys.
            base.Initialize(modelNo);
            // Replaces whatever value the base initialization left in the flag. Anything that
            // checks m_bInitialized while the two audio values are being written sees the object
            // as not yet initialized.
            m_bInitialized = false;

            // Every branch of the switch, default included, assigns both locals, which the
            // compiler requires before they are passed to SetValue.
            int tempAudioMulticastAddress, tempAudioMulticastPort;
            // Switches on the modelNo argument, not on this.ModelNo, so the pair chosen follows
            // the value passed in even if the property holds something else.
            switch (modelNo)
            {
                // Each channel gets its own pair. The address value rises by 2 from one channel to
                // the next (32004, 32006, 32008, 32010), and each port value equals its address
                // value plus 5000.
                case (int)AcCommon.SystemAdmin.ModelCamera.NT314ch1:
                    tempAudioMulticastAddress = 32004; tempAudioMulticastPort = 37004;
                    break;
                // Channel 2 takes the next pair after channel 1: 32006 and 37006.
                case (int)AcCommon.SystemAdmin.ModelCamera.NT314ch2:
                    tempAudioMulticastAddress = 32006; tempAudioMulticastPort = 37006;
                    break;
                case (int)AcCommon.SystemAdmin.ModelCamera.NT314ch3:
                    tempAudioMulticastAddress = 32008; tempAudioMulticastPort = 37008;
                    break;
                // Channel 4 ends the sequence with 32010 and 37010; a fifth channel would need its
                // own case, because default does not continue the pattern.
                case (int)AcCommon.SystemAdmin.ModelCamera.NT314ch4:
                    tempAudioMulticastAddress = 32010; tempAudioMulticastPort = 37010;
                    break;
                // Any other model number, including the plain NT314 value used by the
                // parameterless constructor, falls back to the channel 1 pair. Such an object
                // therefore ends up with the same audio multicast values as a ch1 object.
                default:
                    tempAudioMulticastAddress = 32004; tempAudioMulticastPort = 37004;
                    break;
            }
            //音声のマルチキャストアドレスはモデルごとに変えて飯しないといけないみたいです。
            this.SetValue(PropCamera.w.AudioMulticastAddress, tempAudioMulticastAddress);
            this.SetValue(PropCamera.w.AudioMulticastPort, tempAudioMulticastPort);

            // Set only after both values are stored. If either SetValue call throws, the flag
            // stays false.
            m_bInitialized = true;
        }

        /// <summary>
        /// m_OptionsByModel maps a model to a dictionary from PropCamera.w keys to a
        /// ReadOnlyCollection&lt;int&gt; of allowed values, or to null. Most blocks below first add
        /// or replace the current model's entry. They then give that same collection to each
        /// NT314chN dictionary that does not yet have the key. Some properties are only copied, and
        /// two audio properties reach only ch1.
        /// </summary>
        protected override void CreatePropertyOptions()
        {
            // Must run first. Several blocks below read the current model's entry with the indexer
            // without creating it, and every block indexes the four NT314chN dictionaries
            // directly, so both have to exist by the time these lines run.
            base.CreatePropertyOptions();

            // A single shared instance. Every property given onOffSelections points at this one
            // collection, both under the current model and in the channel copies taken from it.
            ReadOnlyCollection<int> onOffSelections = new ReadOnlyCollection<int>(new List<int>() { 1, 0 });
            // Holds the same two values as onOffSelections in reverse order. Only BasicSdUse gets
            // it, so that property's choices enumerate as 0 before 1.
            ReadOnlyCollection<int> offOnSelections = new ReadOnlyCollection<int>(new List<int>() { 0, 1 });

            // ネットワーク 回線速度
            if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].ContainsKey(PropCamera.w.NetworkLineSpeed))
                m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].Add
                    (PropCamera.w.NetworkLineSpeed, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.NetworkLineSpeed]);
            // No list is built for network line speed. Each channel key that lacks the entry gets
            // the current model's list, read with the indexer, so the base setup must already have
            // stored NetworkLineSpeed for this.ModelNo.
            if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].ContainsKey(PropCamera.w.NetworkLineSpeed))
                m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].Add
                    (PropCamera.w.NetworkLineSpeed, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.NetworkLineSpeed]);
            if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].ContainsKey(PropCamera.w.NetworkLineSpeed))
                m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].Add
                    (PropCamera.w.NetworkLineSpeed, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.NetworkLineSpeed]);
            // When ModelNo is itself one of the four channel values, that channel's check finds
            // its own entry, skips the copy, and the list stays as it was.
            if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].ContainsKey(PropCamera.w.NetworkLineSpeed))
                m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].Add
                    (PropCamera.w.NetworkLineSpeed, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.NetworkLineSpeed]);

            // JPEG 画像更新速度
            {
                // Twelve choices, 0 through 11, for the JPEG update speed. The numbers are stored
                // as given, and what each stands for is decided by whoever reads the option list.
                List<int> @selections = new List<int>() { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 };
                // Add-or-replace for the current model. A missing key is added, and an existing
                // one, for instance from the base setup, is overwritten. After this if/else the
                // current model holds the twelve-value list whichever branch ran.
                if (!m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.JpegUpdateImgSpeed))
                {
                    // The Add branch runs only when the key is absent, so the two branches never
                    // both write the same key.
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add
                        (PropCamera.w.JpegUpdateImgSpeed, new ReadOnlyCollection<int>(@selections));
                }
                else
                {
                    // Replacing through the indexer instead of calling Add avoids adding a second
                    // entry for a key the base setup may already have registered.
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo]
                        [PropCamera.w.JpegUpdateImgSpeed] = new ReadOnlyCollection<int>(@selections);
                }
                // The copy shares the current model's collection by reference and fills a channel
                // only when it has no entry yet, so a channel that already has its own list keeps
                // it. Example: with ModelNo NT314ch2, the ch2 check finds the key just set above
                // and skips, while ch1, ch3 and ch4 receive the same instance if they lack it.
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].ContainsKey(PropCamera.w.JpegUpdateImgSpeed))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].Add
                        (PropCamera.w.JpegUpdateImgSpeed, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.JpegUpdateImgSpeed]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].ContainsKey(PropCamera.w.JpegUpdateImgSpeed))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].Add
                        (PropCamera.w.JpegUpdateImgSpeed, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.JpegUpdateImgSpeed]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].ContainsKey(PropCamera.w.JpegUpdateImgSpeed))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].Add
                        (PropCamera.w.JpegUpdateImgSpeed, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.JpegUpdateImgSpeed]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].ContainsKey(PropCamera.w.JpegUpdateImgSpeed))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].Add
                        (PropCamera.w.JpegUpdateImgSpeed, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.JpegUpdateImgSpeed]);
            }

            // JPEG 解像度
            {
                // Two JPEG resolution choices, 0 and 1.
                List<int> @selections = new List<int>() { 0, 1 };
                // Same sequence as the update-speed block: add or replace for the current model,
                // then fill the channels that are missing the key. Only the key and the list
                // differ.
                if (!m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.JpegResolution))
                {
                    // With the parameterless constructor this writes the NT314 key, not any
                    // channel key. The channels receive the list only through the copy steps
                    // below.
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add
                        (PropCamera.w.JpegResolution, new ReadOnlyCollection<int>(@selections));
                }
                else
                {
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo]
                        [PropCamera.w.JpegResolution] = new ReadOnlyCollection<int>(@selections);
                }
                // The order of the four channel copies does not matter. Each reads the same
                // current-model entry, and none of them changes it.
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].ContainsKey(PropCamera.w.JpegResolution))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].Add
                        (PropCamera.w.JpegResolution, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.JpegResolution]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].ContainsKey(PropCamera.w.JpegResolution))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].Add
                        (PropCamera.w.JpegResolution, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.JpegResolution]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].ContainsKey(PropCamera.w.JpegResolution))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].Add
                        (PropCamera.w.JpegResolution, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.JpegResolution]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].ContainsKey(PropCamera.w.JpegResolution))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].Add
                        (PropCamera.w.JpegResolution, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.JpegResolution]);
            }

            // JPEG 画質
            {
                // Ten JPEG quality choices, 0 through 9.
                List<int> @selections = new List<int>() { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                if (!m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.JpegQuality))
                {
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add
                        (PropCamera.w.JpegQuality, new ReadOnlyCollection<int>(@selections));
                }
                else
                {
                    // Each branch wraps @selections in a new ReadOnlyCollection, so code reading
                    // the option cannot add or remove values through it.
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo]
                        [PropCamera.w.JpegQuality] = new ReadOnlyCollection<int>(@selections);
                }
                // With ModelNo NT314ch1 this check is false, because the ch1 key was set just
                // above. The copy is skipped and the fresh list stays.
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].ContainsKey(PropCamera.w.JpegQuality))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].Add
                        (PropCamera.w.JpegQuality, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.JpegQuality]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].ContainsKey(PropCamera.w.JpegQuality))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].Add
                        (PropCamera.w.JpegQuality, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.JpegQuality]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].ContainsKey(PropCamera.w.JpegQuality))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].Add
                        (PropCamera.w.JpegQuality, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.JpegQuality]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].ContainsKey(PropCamera.w.JpegQuality))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].Add
                        (PropCamera.w.JpegQuality, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.JpegQuality]);
            }

            // MPEG 配信
            {
                // No new list for MPEG send. The current model is given the shared onOffSelections
                // instance, so its values enumerate as 1 then 0.
                if (!m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegSend))
                {
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add
                        (PropCamera.w.MpegSend, onOffSelections);
                }
                else
                {
                    // Overwrites any list the base stored for MPEG send with the shared instance.
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo]
                        [PropCamera.w.MpegSend] = onOffSelections;
                }
                // The channel copies pass on that same shared instance, so every channel filled
                // here ends up referring to onOffSelections itself.
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].ContainsKey(PropCamera.w.MpegSend))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].Add
                        (PropCamera.w.MpegSend, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegSend]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].ContainsKey(PropCamera.w.MpegSend))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].Add
                        (PropCamera.w.MpegSend, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegSend]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].ContainsKey(PropCamera.w.MpegSend))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].Add
                        (PropCamera.w.MpegSend, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegSend]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].ContainsKey(PropCamera.w.MpegSend))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].Add
                        (PropCamera.w.MpegSend, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegSend]);
            }

            // MPEG 配信モード
            {
                // Three delivery-mode choices: 0, 1 and 2.
                List<int> @selections = new List<int>() { 0, 1, 2 };
                if (!m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegDeliveryType))
                {
                    // Each of the three lists is copied into the collection only when it is
                    // wrapped, so the same @selections object sits behind the current model's
                    // entry and every channel copy made below.
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add
                        (PropCamera.w.MpegDeliveryType, new ReadOnlyCollection<int>(@selections));
                }
                else
                {
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo]
                        [PropCamera.w.MpegDeliveryType] = new ReadOnlyCollection<int>(@selections);
                }
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].ContainsKey(PropCamera.w.MpegDeliveryType))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].Add
                        (PropCamera.w.MpegDeliveryType, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegDeliveryType]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].ContainsKey(PropCamera.w.MpegDeliveryType))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].Add
                        (PropCamera.w.MpegDeliveryType, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegDeliveryType]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].ContainsKey(PropCamera.w.MpegDeliveryType))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].Add
                        (PropCamera.w.MpegDeliveryType, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegDeliveryType]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].ContainsKey(PropCamera.w.MpegDeliveryType))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].Add
                        (PropCamera.w.MpegDeliveryType, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegDeliveryType]);
            }

            // MPEG 最大配信数
            {
                // Built by a loop instead of a literal. The loop below appends one value per pass.
                List<int> @selections = new List<int>();
                // clientCount runs from 1 up to and including 8, giving eight entries, 1 through
                // 8, with no zero entry. The bound 8 is the only place the maximum is set.
                for (int clientCount = 1; clientCount <= 8; clientCount++)
                    @selections.Add(clientCount);
                if (!m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegMaxDeliveryClient))
                {
                    // Wrapped like the literal lists, so the eight-value result is not exposed as
                    // a mutable List.
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add
                        (PropCamera.w.MpegMaxDeliveryClient, new ReadOnlyCollection<int>(@selections));
                }
                else
                {
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo]
                        [PropCamera.w.MpegMaxDeliveryClient] = new ReadOnlyCollection<int>(@selections);
                }
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].ContainsKey(PropCamera.w.MpegMaxDeliveryClient))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].Add
                        (PropCamera.w.MpegMaxDeliveryClient, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMaxDeliveryClient]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].ContainsKey(PropCamera.w.MpegMaxDeliveryClient))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].Add
                        (PropCamera.w.MpegMaxDeliveryClient, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMaxDeliveryClient]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].ContainsKey(PropCamera.w.MpegMaxDeliveryClient))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].Add
                        (PropCamera.w.MpegMaxDeliveryClient, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMaxDeliveryClient]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].ContainsKey(PropCamera.w.MpegMaxDeliveryClient))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].Add
                        (PropCamera.w.MpegMaxDeliveryClient, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMaxDeliveryClient]);
            }

            // MPEG 帯域
            {
                // Nine values that do not form a contiguous range. 3 and 5 are left out, so a
                // bandwidth setting of 3 or 5 does not appear among the offered choices.
                List<int> @selections = new List<int>() { 0, 1, 2, 4, 6, 7, 8, 9, 10 };
                if (!m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegBandwidth))
                {
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add
                        (PropCamera.w.MpegBandwidth, new ReadOnlyCollection<int>(@selections));
                }
                else
                {
                    // On a second call of this method for the same object, this branch runs and
                    // puts a new collection under the current model. Channels filled by the first
                    // call keep the earlier instance, because their keys already exist.
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo]
                        [PropCamera.w.MpegBandwidth] = new ReadOnlyCollection<int>(@selections);
                }
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].ContainsKey(PropCamera.w.MpegBandwidth))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].Add
                        (PropCamera.w.MpegBandwidth, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegBandwidth]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].ContainsKey(PropCamera.w.MpegBandwidth))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].Add
                        (PropCamera.w.MpegBandwidth, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegBandwidth]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].ContainsKey(PropCamera.w.MpegBandwidth))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].Add
                        (PropCamera.w.MpegBandwidth, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegBandwidth]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].ContainsKey(PropCamera.w.MpegBandwidth))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].Add
                        (PropCamera.w.MpegBandwidth, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegBandwidth]);
            }

            // MPEG 解像度
            {
                // Two MPEG resolution choices, 0 and 1. These are the same values as the JPEG
                // resolution list but in a separate collection, so the two properties do not share
                // an instance.
                List<int> @selections = new List<int>() { 0, 1 };
                if (!m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegResolution))
                {
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add
                        (PropCamera.w.MpegResolution, new ReadOnlyCollection<int>(@selections));
                }
                else
                {
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo]
                        [PropCamera.w.MpegResolution] = new ReadOnlyCollection<int>(@selections);
                }
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].ContainsKey(PropCamera.w.MpegResolution))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].Add
                        (PropCamera.w.MpegResolution, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegResolution]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].ContainsKey(PropCamera.w.MpegResolution))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].Add
                        (PropCamera.w.MpegResolution, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegResolution]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].ContainsKey(PropCamera.w.MpegResolution))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].Add
                        (PropCamera.w.MpegResolution, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegResolution]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].ContainsKey(PropCamera.w.MpegResolution))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].Add
                        (PropCamera.w.MpegResolution, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegResolution]);
            }

            // MPEG 画質
            {
                // MPEG quality choices start at 10. The list is 10, 11 and 12, so position 0 of
                // the collection holds 10, not 0.
                List<int> @selections = new List<int>() { 10, 11, 12 };
                if (!m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegQuality))
                {
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add
                        (PropCamera.w.MpegQuality, new ReadOnlyCollection<int>(@selections));
                }
                else
                {
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo]
                        [PropCamera.w.MpegQuality] = new ReadOnlyCollection<int>(@selections);
                }
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].ContainsKey(PropCamera.w.MpegQuality))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].Add
                        (PropCamera.w.MpegQuality, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegQuality]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].ContainsKey(PropCamera.w.MpegQuality))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].Add
                        (PropCamera.w.MpegQuality, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegQuality]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].ContainsKey(PropCamera.w.MpegQuality))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].Add
                        (PropCamera.w.MpegQuality, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegQuality]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].ContainsKey(PropCamera.w.MpegQuality))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].Add
                        (PropCamera.w.MpegQuality, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegQuality]);
            }

            // MPEG リフレッシュ周期
            {
                // Five refresh-cycle choices, 3 through 7 inclusive. Values below 3 or above 7 are
                // not offered.
                List<int> @selections = new List<int>() { 3, 4, 5, 6, 7 };
                if (!m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegRefreshCycle))
                {
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add
                        (PropCamera.w.MpegRefreshCycle, new ReadOnlyCollection<int>(@selections));
                }
                else
                {
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo]
                        [PropCamera.w.MpegRefreshCycle] = new ReadOnlyCollection<int>(@selections);
                }
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].ContainsKey(PropCamera.w.MpegRefreshCycle))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].Add
                        (PropCamera.w.MpegRefreshCycle, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegRefreshCycle]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].ContainsKey(PropCamera.w.MpegRefreshCycle))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].Add
                        (PropCamera.w.MpegRefreshCycle, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegRefreshCycle]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].ContainsKey(PropCamera.w.MpegRefreshCycle))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].Add
                        (PropCamera.w.MpegRefreshCycle, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegRefreshCycle]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].ContainsKey(PropCamera.w.MpegRefreshCycle))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].Add
                        (PropCamera.w.MpegRefreshCycle, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegRefreshCycle]);
            }

            // MPEG ユニキャスト 画像ポート番号
            {
                // Only two values, 1024 and 50000, for the unicast image port. A loop over this
                // collection yields just these two numbers, and what a consumer does with the pair
                // is decided where the option is read.
                List<int> @selections = new List<int>() { 1024, 50000 };
                if (!m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegUnicastImagePort))
                {
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add
                        (PropCamera.w.MpegUnicastImagePort, new ReadOnlyCollection<int>(@selections));
                }
                else
                {
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo]
                        [PropCamera.w.MpegUnicastImagePort] = new ReadOnlyCollection<int>(@selections);
                }
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].ContainsKey(PropCamera.w.MpegUnicastImagePort))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].Add
                        (PropCamera.w.MpegUnicastImagePort, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegUnicastImagePort]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].ContainsKey(PropCamera.w.MpegUnicastImagePort))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].Add
                        (PropCamera.w.MpegUnicastImagePort, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegUnicastImagePort]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].ContainsKey(PropCamera.w.MpegUnicastImagePort))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].Add
                        (PropCamera.w.MpegUnicastImagePort, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegUnicastImagePort]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].ContainsKey(PropCamera.w.MpegUnicastImagePort))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].Add
                        (PropCamera.w.MpegUnicastImagePort, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegUnicastImagePort]);
            }

            // MPEG ユニキャスト 音声ポート番号
            {
                // Same two values as the image port list. Each block builds its own List, though,
                // so the audio and image port options are distinct collections with equal
                // contents.
                List<int> @selections = new List<int>() { 1024, 50000 };
                if (!m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegUnicastAudioPort))
                {
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add
                        (PropCamera.w.MpegUnicastAudioPort, new ReadOnlyCollection<int>(@selections));
                }
                else
                {
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo]
                        [PropCamera.w.MpegUnicastAudioPort] = new ReadOnlyCollection<int>(@selections);
                }
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].ContainsKey(PropCamera.w.MpegUnicastAudioPort))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].Add
                        (PropCamera.w.MpegUnicastAudioPort, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegUnicastAudioPort]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].ContainsKey(PropCamera.w.MpegUnicastAudioPort))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].Add
                        (PropCamera.w.MpegUnicastAudioPort, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegUnicastAudioPort]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].ContainsKey(PropCamera.w.MpegUnicastAudioPort))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].Add
                        (PropCamera.w.MpegUnicastAudioPort, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegUnicastAudioPort]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].ContainsKey(PropCamera.w.MpegUnicastAudioPort))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].Add
                        (PropCamera.w.MpegUnicastAudioPort, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegUnicastAudioPort]);
            }

            // MPEG マルチキャストアドレス
            {
                // MPEG multicast address gets no list at all. Null is stored for the current
                // model, and the channel copies below store null as well, so code reading this
                // option gets null rather than a collection.
                if (!m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegMulticastAddr))
                {
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add
                        (PropCamera.w.MpegMulticastAddr, null);
                }
                else
                {
                    // If the base had stored a list here, this discards it; after the if/else the
                    // current model's value is null either way.
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo]
                        [PropCamera.w.MpegMulticastAddr] = null;
                }
                // ContainsKey is true for a key whose value is null, so a channel that already has
                // this key, even with a null value, is left untouched.
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].ContainsKey(PropCamera.w.MpegMulticastAddr))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].Add
                        (PropCamera.w.MpegMulticastAddr, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastAddr]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].ContainsKey(PropCamera.w.MpegMulticastAddr))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].Add
                        (PropCamera.w.MpegMulticastAddr, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastAddr]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].ContainsKey(PropCamera.w.MpegMulticastAddr))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].Add
                        (PropCamera.w.MpegMulticastAddr, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastAddr]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].ContainsKey(PropCamera.w.MpegMulticastAddr))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].Add
                        (PropCamera.w.MpegMulticastAddr, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastAddr]);
            }

            // MPEG マルチキャストポート番号
            {
                // The multicast port uses the same 1024 and 50000 pair as the unicast ports, again
                // in its own collection.
                List<int> @selections = new List<int>() { 1024, 50000 };
                if (!m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegMulticastPort))
                {
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add
                        (PropCamera.w.MpegMulticastPort, new ReadOnlyCollection<int>(@selections));
                }
                else
                {
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo]
                        [PropCamera.w.MpegMulticastPort] = new ReadOnlyCollection<int>(@selections);
                }
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].ContainsKey(PropCamera.w.MpegMulticastPort))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].Add
                        (PropCamera.w.MpegMulticastPort, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastPort]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].ContainsKey(PropCamera.w.MpegMulticastPort))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].Add
                        (PropCamera.w.MpegMulticastPort, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastPort]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].ContainsKey(PropCamera.w.MpegMulticastPort))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].Add
                        (PropCamera.w.MpegMulticastPort, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastPort]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].ContainsKey(PropCamera.w.MpegMulticastPort))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].Add
                        (PropCamera.w.MpegMulticastPort, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastPort]);
            }

            // MPEG マルチキャストTTL
            {
                // Two values, 1 and 254, for the multicast TTL. Like the port lists, it holds just
                // these two numbers.
                List<int> @selections = new List<int>() { 1, 254 };
                if (!m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegMulticastTtl))
                {
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add
                        (PropCamera.w.MpegMulticastTtl, new ReadOnlyCollection<int>(@selections));
                }
                else
                {
                    // After this line the current model holds 1 and 254 for the TTL, whatever the
                    // base setup stored for the key before.
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo]
                        [PropCamera.w.MpegMulticastTtl] = new ReadOnlyCollection<int>(@selections);
                }
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].ContainsKey(PropCamera.w.MpegMulticastTtl))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].Add
                        (PropCamera.w.MpegMulticastTtl, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastTtl]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].ContainsKey(PropCamera.w.MpegMulticastTtl))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].Add
                        (PropCamera.w.MpegMulticastTtl, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastTtl]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].ContainsKey(PropCamera.w.MpegMulticastTtl))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].Add
                        (PropCamera.w.MpegMulticastTtl, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastTtl]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].ContainsKey(PropCamera.w.MpegMulticastTtl))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].Add
                        (PropCamera.w.MpegMulticastTtl, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastTtl]);
            }

            // NT304固有項目
            // 音声 音声配信
            // 音声 音声ライン速度
            {
                // Audio live choices are 1 and 2, with no 0 entry.
                List<int> @selections = new List<int>() { 1, 2 };
                // Differs from the blocks above. Only the current model's key is tested, and the
                // result decides what happens to ch1 as well. When the key is missing, ch1 and the
                // current model each get an Add; when it is present, both are set through the
                // indexer. ch2 to ch4 get nothing from this block.
                if (!m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.AudioLive))
                {
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].Add
                        (PropCamera.w.AudioLive, new ReadOnlyCollection<int>(@selections));
                    // Two separate ReadOnlyCollection objects wrap the same @selections list. ch1
                    // and the current model therefore hold different instances that show the same
                    // values.
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add
                        (PropCamera.w.AudioLive, new ReadOnlyCollection<int>(@selections));
                }
                else
                {
                    // When the current model already has the key, ch1 is overwritten without a
                    // check of its own, so any audio live list ch1 had from the base setup is
                    // replaced.
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1]
                        [PropCamera.w.AudioLive] = new ReadOnlyCollection<int>(@selections);
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo]
                        [PropCamera.w.AudioLive] = new ReadOnlyCollection<int>(@selections);
                }

            }
            // 音声 音声ビットレート
            {
                // Bit-rate choices 0 and 1, handled with the same ch1-plus-current-model pattern
                // as audio live.
                List<int> @selections = new List<int>() { 0, 1 };
                // Only ch1 and the current model are touched. A ch3 object, for example, writes
                // ch1 and ch3 and leaves ch2 and ch4 as the base setup left them.
                if (!m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.AudioBitRate))
                {
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].Add
                        (PropCamera.w.AudioBitRate, new ReadOnlyCollection<int>(@selections));
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add
                        (PropCamera.w.AudioBitRate, new ReadOnlyCollection<int>(@selections));
                }
                else
                {
                    // As with audio live, ch1 and the current model each get their own wrapper
                    // around the one bit-rate list.
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1]
                        [PropCamera.w.AudioBitRate] = new ReadOnlyCollection<int>(@selections);
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo]
                        [PropCamera.w.AudioBitRate] = new ReadOnlyCollection<int>(@selections);
                }

            }
            // 音声 音声パケット送信間隔
            {
                // Four packet-interval choices, 0 through 3. This audio property goes back to the
                // add-or-replace and fill-missing-channels pattern, so all four channels can
                // receive it.
                List<int> @selections = new List<int>() { 0, 1, 2, 3 };

                if (!m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.AudioInterval))
                {
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add
                        (PropCamera.w.AudioInterval, new ReadOnlyCollection<int>(@selections));
                }
                else
                {
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo]
                        [PropCamera.w.AudioInterval] = new ReadOnlyCollection<int>(@selections);
                }
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].ContainsKey(PropCamera.w.AudioInterval))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].Add
                        (PropCamera.w.AudioInterval, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.AudioInterval]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].ContainsKey(PropCamera.w.AudioInterval))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].Add
                        (PropCamera.w.AudioInterval, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.AudioInterval]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].ContainsKey(PropCamera.w.AudioInterval))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].Add
                        (PropCamera.w.AudioInterval, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.AudioInterval]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].ContainsKey(PropCamera.w.AudioInterval))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].Add
                        (PropCamera.w.AudioInterval, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.AudioInterval]);
            }

            // アラーム 検知／異常 アラーム出力
            {
                //override NT304Latest
                if (!m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.AlarmVmdEnableAlarm))
                {
                    // Taken when the base setup did not register the alarm output key for the
                    // current model; the shared onOffSelections instance is added.
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add
                        (PropCamera.w.AlarmVmdEnableAlarm, onOffSelections);
                }
                else
                {
                    // Replaces whatever the base stored for this key, so the current model's alarm
                    // output choices become the shared 1-then-0 list.
                    m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo]
                        [PropCamera.w.AlarmVmdEnableAlarm] = onOffSelections;
                }
                // Channels without the key receive that shared instance. Any channel that already
                // had one keeps its own.
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].ContainsKey(PropCamera.w.AlarmVmdEnableAlarm))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].Add
                        (PropCamera.w.AlarmVmdEnableAlarm, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.AlarmVmdEnableAlarm]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].ContainsKey(PropCamera.w.AlarmVmdEnableAlarm))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].Add
                        (PropCamera.w.AlarmVmdEnableAlarm, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.AlarmVmdEnableAlarm]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].ContainsKey(PropCamera.w.AlarmVmdEnableAlarm))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].Add
                        (PropCamera.w.AlarmVmdEnableAlarm, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.AlarmVmdEnableAlarm]);
                if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].ContainsKey(PropCamera.w.AlarmVmdEnableAlarm))
                    m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].Add
                        (PropCamera.w.AlarmVmdEnableAlarm, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.AlarmVmdEnableAlarm]);
            }

            // アラーム 検知設定 アラーム出力
            if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].ContainsKey(PropCamera.w.AlarmEnableNotice))
                m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].Add
                    (PropCamera.w.AlarmEnableNotice, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.AlarmEnableNotice]);
            // Alarm notice enable is another copy-only property, like network line speed. No list
            // is built here; the current model's entry from the base setup is read with the
            // indexer and handed to each channel that lacks it.
            if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].ContainsKey(PropCamera.w.AlarmEnableNotice))
                m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].Add
                    (PropCamera.w.AlarmEnableNotice, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.AlarmEnableNotice]);
            if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].ContainsKey(PropCamera.w.AlarmEnableNotice))
                m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].Add
                    (PropCamera.w.AlarmEnableNotice, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.AlarmEnableNotice]);
            if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].ContainsKey(PropCamera.w.AlarmEnableNotice))
                m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].Add
                    (PropCamera.w.AlarmEnableNotice, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.AlarmEnableNotice]);

            // アラーム センター通報送信ポート番号
            if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].ContainsKey(PropCamera.w.AlarmNoticePort))
                m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].Add
                    (PropCamera.w.AlarmNoticePort, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.AlarmNoticePort]);
            // ch2 is checked before ch1 here. Since every copy reads the same current-model entry,
            // the order has no effect on the result.
            if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].ContainsKey(PropCamera.w.AlarmNoticePort))
                m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].Add
                    (PropCamera.w.AlarmNoticePort, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.AlarmNoticePort]);
            if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].ContainsKey(PropCamera.w.AlarmNoticePort))
                m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].Add
                    (PropCamera.w.AlarmNoticePort, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.AlarmNoticePort]);
            if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].ContainsKey(PropCamera.w.AlarmNoticePort))
                m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].Add
                    (PropCamera.w.AlarmNoticePort, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.AlarmNoticePort]);

            // アラーム センター通報再送回数
            if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].ContainsKey(PropCamera.w.AlarmNoticeRetryCount))
                m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].Add
                    (PropCamera.w.AlarmNoticeRetryCount, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.AlarmNoticeRetryCount]);
            // Retry count is copy-only as well, so it needs the current model's entry to exist
            // already from the base setup.
            if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].ContainsKey(PropCamera.w.AlarmNoticeRetryCount))
                m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].Add
                    (PropCamera.w.AlarmNoticeRetryCount, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.AlarmNoticeRetryCount]);
            if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].ContainsKey(PropCamera.w.AlarmNoticeRetryCount))
                m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].Add
                    (PropCamera.w.AlarmNoticeRetryCount, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.AlarmNoticeRetryCount]);
            if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].ContainsKey(PropCamera.w.AlarmNoticeRetryCount))
                m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].Add
                    (PropCamera.w.AlarmNoticeRetryCount, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.AlarmNoticeRetryCount]);

            // アラーム 連動通報設定 通報先設定 アラーム通報対象
            if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].ContainsKey(PropCamera.w.AlarmSetupDestinationAlarmTarget))
                m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].Add
                    (PropCamera.w.AlarmSetupDestinationAlarmTarget, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.AlarmSetupDestinationAlarmTarget]);
            // Alarm notice target is the last of the copy-only properties. Like network line
            // speed, notice enable, notice port and retry count, it relies on the current model's
            // entry already being present.
            if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].ContainsKey(PropCamera.w.AlarmSetupDestinationAlarmTarget))
                m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].Add
                    (PropCamera.w.AlarmSetupDestinationAlarmTarget, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.AlarmSetupDestinationAlarmTarget]);
            if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].ContainsKey(PropCamera.w.AlarmSetupDestinationAlarmTarget))
                m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].Add
                    (PropCamera.w.AlarmSetupDestinationAlarmTarget, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.AlarmSetupDestinationAlarmTarget]);
            if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].ContainsKey(PropCamera.w.AlarmSetupDestinationAlarmTarget))
                m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].Add
                    (PropCamera.w.AlarmSetupDestinationAlarmTarget, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.AlarmSetupDestinationAlarmTarget]);

            // 基本設定 SD／新HDDへの証拠保存 SD記録機能動作モード
            if (!m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.BasicSdUse))
            {
                // SD use is the only property given offOnSelections, so its choices enumerate as 0
                // then 1, the reverse of the on/off properties above.
                m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo].Add
                    (PropCamera.w.BasicSdUse, offOnSelections);
            }
            else
            {
                // Overwrites any SD-use list the base stored for the current model with the shared
                // offOnSelections instance.
                m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo]
                    [PropCamera.w.BasicSdUse] = offOnSelections;
            }
            // This is the last property handled. After it, every key this method touches on the
            // current model is present in each channel dictionary that lacked it, except audio
            // live and bit rate, which reach only ch1.
            if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].ContainsKey(PropCamera.w.BasicSdUse))
                m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch1].Add
                    (PropCamera.w.BasicSdUse, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.BasicSdUse]);
            if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].ContainsKey(PropCamera.w.BasicSdUse))
                m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch2].Add
                    (PropCamera.w.BasicSdUse, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.BasicSdUse]);
            if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].ContainsKey(PropCamera.w.BasicSdUse))
                m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch3].Add
                    (PropCamera.w.BasicSdUse, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.BasicSdUse]);
            if (!m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].ContainsKey(PropCamera.w.BasicSdUse))
                m_OptionsByModel[AcCommon.SystemAdmin.ModelCamera.NT314ch4].Add
                    (PropCamera.w.BasicSdUse, m_OptionsByModel[(AcCommon.SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.BasicSdUse]);


        }

    }
}
