/*
 * Describes the configurable device properties of one camera family on top of PropCamera. It
 * derives a channel count from the model number and writes per-model default delivery values. It
 * copies one extra property between instances, removes an audio option for some models, and
 * registers option lists and attribute rules. Each overriding method calls its base version before
 * its own work, so everything written here sits on top of what PropCamera set up.
 * CreatePropertyOptions builds each option list once, stores it under the current model in
 * m_OptionsByModel, then shares that same collection with BBHCM580, BBHCM581, BBHCM311 and
 * BBHCS580 wherever those models lack an entry. Initialize writes its defaults through SetValue
 * while m_bInitialized is held false, and AdjustProperties removes an entry from the same option
 * table that CreatePropertyOptions filled.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// Device property management class
    /// </summary>
    public class SaPropCameraNT304Latest : PropCamera
    {
        /// <summary>
        /// Camera model number
        /// </summary>
        public override int ModelNo
        {
            // Reading goes straight to the base property and the override adds no checks, so any
            // integer is accepted and returned, including numbers that match no camera model and
            // the 0 passed by the parameterless constructor.
            get { return base.ModelNo; }
            set
            {
                // Only the base setter runs. ChNo reads ModelNo on every access, so it follows the
                // new value at once, but the port and client defaults written by Initialize are
                // not recomputed when the model number changes through this setter.
                base.ModelNo = value;
            }
        }

        /// <summary>
        /// Number of channels
        /// </summary>
        public virtual int ChNo
        {
            // Computed on each read from ModelNo with no backing field, so it cannot be assigned
            // and always reflects the current model number.
            get
            {
                // BBHCM547 is handled before the subtraction, so its channel count does not depend
                // on its numeric model value.
                if ((int)SystemAdmin.ModelCamera.BBHCM547 == ModelNo)
                {
                    // The only fixed channel count in this getter; every other model goes through
                    // the formula below.
                    return 1;
                }
                else
                {
                    // For other models the count is the model number minus 11: model 12 gives 1,
                    // 13 gives 2, 14 gives 3 and 15 gives 4, the same four numbers that Initialize
                    // maps to distinct port pairs. Unless the model is BBHCM547, a model number of
                    // 11 or lower yields zero or a negative count, because nothing here clamps the
                    // result.
                    return ((int)ModelNo - 11);
                }
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="modelNo">Camera model number</param>
        public SaPropCameraNT304Latest(int modelNo)
            : base(modelNo)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SaPropCameraNT304Latest()
            : base(0)
        {
        }

        /// <summary>
        /// Initialize with specified model number
        /// </summary>
        /// <param name="modelNo">Model number</param>
        public override void Initialize(int modelNo)
        {
            // The base initialization runs first so that the defaults written below replace
            // whatever PropCamera assigned to the same properties, rather than being overwritten
            // by it afterward.
            base.Initialize(modelNo);
            // The flag stays false while the SetValue calls below write defaults and becomes true
            // only after the last of them, so any code that checks m_bInitialized during these
            // writes sees initialization as still in progress.
            m_bInitialized = false;
            // Every model handled by this class starts with 4 as its maximum delivery client
            // count, regardless of the model number; 4 lies inside the 1 to 8 option list that
            // CreatePropertyOptions builds for this property.
            SetValue((int)DevicePropertyType.MpegMaxDeliveryClient, 4);

            // Both ports are chosen together from the modelNo parameter rather than by reading the
            // ModelNo property, and they are only written after the switch has picked exactly one
            // pair.
            int imagePort;
            int multicastPort;
            // Each step up in model number from 12 to 15 raises both ports by 2, and the multicast
            // port is always the image port plus 5000. For example, model 14 gets 32008 and 37008.
            switch (modelNo)
            {
                // Cases 12 to 15 each get their own pair; these are the same model numbers for
                // which ChNo returns 1 to 4.
                case 12:
                    imagePort = 32004;
                    multicastPort = 37004;
                    break;
                case 13:
                    imagePort = 32006;
                    multicastPort = 37006;
                    break;
                case 14:
                    imagePort = 32008;
                    multicastPort = 37008;
                    break;
                case 15:
                    imagePort = 32010;
                    multicastPort = 37010;
                    break;
                // Any number outside 12 to 15, for example 0 from the parameterless constructor,
                // falls back to the same pair as model 12, 32004 and 37004.
                default:
                    imagePort = 32004;
                    multicastPort = 37004;
                    break;
            }
            // All of these defaults, 32004 to 32010 for the image port and 37004 to 37010 for the
            // multicast port, lie between the two values 1024 and 50000 that CreatePropertyOptions
            // lists for these properties.
            this.SetValue((int)DevicePropertyType.MpegUnicastImagePort, imagePort);
            this.SetValue((int)DevicePropertyType.MpegMulticastPort, multicastPort);

            // Set last so the flag reports true only once all three defaults are in place; if one
            // of the SetValue calls throws, the exception leaves the method and the flag stays
            // false.
            m_bInitialized = true;
        }

        /// <summary>
        /// Copy the setting value from the specified device property information to self (only the specified copy target kind)
        /// </summary>
        /// <param name="srcProperty">Device property information copy source</param>
        /// <param name="copyKinds">An array that indicates whether to copy the values for each item.
        /// The index of the array element corresponds to the DevicePropertyType.
        /// The item value to be copied is set to true.</param>
        public override void SetValue(SADeviceProperty srcProperty, bool[] copyKinds)
        {
            // isCopy is a constant true used as the expected value in each comparison below, so
            // each test is the same as checking the boolean result itself.
            bool isCopy = true;
            // The base copy runs first. Because the copy of MpegMaxDeliveryClient below happens
            // afterward, its result is the value that remains if the base also wrote that
            // property.
            base.SetValue(srcProperty, copyKinds);
            // A direct cast, so a source that is not a PropCamera makes this method throw
            // InvalidCastException, and at that point the base copy has already been applied to
            // this instance.
            PropCamera src = (PropCamera)srcProperty;

            // All four conditions must hold, checked left to right with short-circuiting: the
            // caller flagged this item, both the source and this instance support it, and the
            // source value passes this instance's own validity check. copyKinds must be long
            // enough to be indexed by MpegMaxDeliveryClient, and the source value is read only
            // after the first three checks pass. If, say, the source holds 6 and this instance
            // rejects 6, the current value is kept and nothing is reported.
            if (isCopy == copyKinds[(int)DevicePropertyType.MpegMaxDeliveryClient]
                && isCopy == src.IsSupportProperty((int)DevicePropertyType.MpegMaxDeliveryClient)
                && isCopy == this.IsSupportProperty((int)DevicePropertyType.MpegMaxDeliveryClient)
                && isCopy == this.IsValidPropertyValue((int)DevicePropertyType.MpegMaxDeliveryClient, (int)src.GetValue((int)DevicePropertyType.MpegMaxDeliveryClient)))
            {
                // The value is passed on exactly as GetValue returns it, without the int cast used
                // for the validity check above.
                this.SetValue((int)DevicePropertyType.MpegMaxDeliveryClient, src.GetValue((int)DevicePropertyType.MpegMaxDeliveryClient));
            }
        }

        /// <summary>
        /// Adjust the setting value of each item according to the Dependencies of the device properties of each model.
        /// </summary>
        public override void AdjustProperties(int adjustTriggerPropertyType)
        {
            // isAdjust is a constant true compared with ContainsKey below, so that check is simply
            // whether the AudioLive key is present.
            bool isAdjust = true;
            // The trigger property type is used only by the base adjustment; the removal below
            // runs on every call whatever the trigger is.
            base.AdjustProperties(adjustTriggerPropertyType);

            // The base call sits outside this try, so its exceptions still reach the caller. Any
            // exception from the removal, such as a lookup for a model number with no inner
            // dictionary in m_OptionsByModel, is caught here instead.
            try
            {
                // A null table skips the removal entirely, and nothing is logged in that case.
                if (null != m_OptionsByModel)
                {
                    // Delete Audio Live
                    if ((int)SystemAdmin.ModelCamera.BBHCM371 == ModelNo
                        || (int)SystemAdmin.ModelCamera.BBHCM581 == ModelNo
                        || (int)SystemAdmin.ModelCamera.BBHCS580 == ModelNo
                        || (int)SystemAdmin.ModelCamera.BBHCM311 == ModelNo
                        || (int)SystemAdmin.ModelCamera.BBHCM331 == ModelNo
                        || (int)SystemAdmin.ModelCamera.BBHCW281 == ModelNo)
                    {
                        // Only the current model's inner dictionary is touched, and the key is
                        // removed only when present, so calls after the first removal leave the
                        // table unchanged. The entry is removed from the option table itself, so
                        // AudioLive stays absent for this model until something adds it again.
                        // BBHCM580 and BBHCM547, which CreatePropertyOptions gives AudioLive
                        // options, are not in this list.
                        if (isAdjust == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(DevicePropertyType.AudioLive))
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Remove(DevicePropertyType.AudioLive);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                //writing Log
                if (null != SharedInstance.AppLog)
                {
                    // When no application log is available the exception is dropped silently and
                    // the method returns normally, so the caller cannot tell whether the removal
                    // happened.
                    SharedInstance.AppLog.Write(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Create the option list of each model
        /// </summary>
        protected override void CreatePropertyOptions()
        {
            // The base builds the starting option table first. The code below depends on it having
            // created inner dictionaries for the current model and for BBHCM580, BBHCM581,
            // BBHCM311 and BBHCS580, plus BBHCM547 for the audio entries. The current model must
            // also already hold the entries that are copied but never built here: NetworkLineSpeed
            // and the alarm notice properties.
            base.CreatePropertyOptions();

            List<int> JpegUpdateImgSpeedList;
            List<int> JpegResolutionList;
            List<int> JpegQualityList;
            List<int> MjpegBandwidthList;
            List<int> AudioIntervalList;
            List<int> MpegResolutionList;
            List<int> AudioLiveList;
            List<int> AudioBitRateList;
            List<int> MpegQualityList;
            List<int> MpegRefreshCycleList;
            List<int> MpegDeliveryTypeList;
            List<int> MpegMaxDeliveryClientList;
            List<int> MpegUnicastPortList;
            List<int> MpegMulticastTtlList;

            // TrueFalseList and OffOnList hold the same two selections in opposite order. MpegSend
            // and AlarmVmdEnableAlarm receive the On-first list and BasicSdUse receives the
            // Off-first one. One instance of each is shared by every property and model it is
            // given to.
            List<int> TrueFalseValues = new List<int>() { (int)PropRadioButton.Selections.On, (int)PropRadioButton.Selections.Off };
            ReadOnlyCollection<int> TrueFalseList = new ReadOnlyCollection<int>(TrueFalseValues);
            List<int> OffOnValues = new List<int>() { (int)PropRadioButton.Selections.Off, (int)PropRadioButton.Selections.On };
            ReadOnlyCollection<int> OffOnList = new ReadOnlyCollection<int>(OffOnValues);

            // Each of these four guards copies the current model's NetworkLineSpeed options to
            // another model only when that model has none yet, so an existing entry is never
            // overwritten. What is copied is the same collection reference, not a new list.
            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].ContainsKey(DevicePropertyType.NetworkLineSpeed)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].Add(DevicePropertyType.NetworkLineSpeed,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.NetworkLineSpeed]);
            }

            // The current model's entry is read with the indexer only inside the guard, so it has
            // to exist only when BBHCM581 lacks NetworkLineSpeed options.
            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].ContainsKey(DevicePropertyType.NetworkLineSpeed)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].Add(DevicePropertyType.NetworkLineSpeed,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.NetworkLineSpeed]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].ContainsKey(DevicePropertyType.NetworkLineSpeed)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].Add(DevicePropertyType.NetworkLineSpeed,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.NetworkLineSpeed]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].ContainsKey(DevicePropertyType.NetworkLineSpeed)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].Add(DevicePropertyType.NetworkLineSpeed,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.NetworkLineSpeed]);
            }

            // Twelve speed values, Value0 through Value11, added in enum order.
            JpegUpdateImgSpeedList = new List<int>();
            JpegUpdateImgSpeedList.Add((int)PropJPEG.UpdateImageSpeed.Value0);
            JpegUpdateImgSpeedList.Add((int)PropJPEG.UpdateImageSpeed.Value1);
            JpegUpdateImgSpeedList.Add((int)PropJPEG.UpdateImageSpeed.Value2);
            JpegUpdateImgSpeedList.Add((int)PropJPEG.UpdateImageSpeed.Value3);
            JpegUpdateImgSpeedList.Add((int)PropJPEG.UpdateImageSpeed.Value4);
            JpegUpdateImgSpeedList.Add((int)PropJPEG.UpdateImageSpeed.Value5);
            JpegUpdateImgSpeedList.Add((int)PropJPEG.UpdateImageSpeed.Value6);
            JpegUpdateImgSpeedList.Add((int)PropJPEG.UpdateImageSpeed.Value7);
            JpegUpdateImgSpeedList.Add((int)PropJPEG.UpdateImageSpeed.Value8);
            JpegUpdateImgSpeedList.Add((int)PropJPEG.UpdateImageSpeed.Value9);
            JpegUpdateImgSpeedList.Add((int)PropJPEG.UpdateImageSpeed.Value10);
            JpegUpdateImgSpeedList.Add((int)PropJPEG.UpdateImageSpeed.Value11);
            // Added without a ContainsKey check, so this relies on the current model not having a
            // JpegUpdateImgSpeed entry yet. The same holds for every unguarded Add to the current
            // model below; MpegSend is the only property that is checked first.
            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(
                DevicePropertyType.JpegUpdateImgSpeed, new ReadOnlyCollection<int>(JpegUpdateImgSpeedList));

            // From here on each property follows the same pattern: the collection just stored for
            // the current model is shared with the four other models unless a model already has
            // its own entry. If the current model is itself one of the four, its guard finds the
            // key that was just added and skips.
            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].ContainsKey(DevicePropertyType.JpegUpdateImgSpeed)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].Add(DevicePropertyType.JpegUpdateImgSpeed,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.JpegUpdateImgSpeed]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].ContainsKey(DevicePropertyType.JpegUpdateImgSpeed)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].Add(DevicePropertyType.JpegUpdateImgSpeed,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.JpegUpdateImgSpeed]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].ContainsKey(DevicePropertyType.JpegUpdateImgSpeed)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].Add(DevicePropertyType.JpegUpdateImgSpeed,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.JpegUpdateImgSpeed]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].ContainsKey(DevicePropertyType.JpegUpdateImgSpeed)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].Add(DevicePropertyType.JpegUpdateImgSpeed,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.JpegUpdateImgSpeed]);
            }

            // Two JPEG image sizes, the larger listed first.
            JpegResolutionList = new List<int>();

            JpegResolutionList.Add((int)PropJPEG.ImageSize.IMAGE_640x480);
            JpegResolutionList.Add((int)PropJPEG.ImageSize.IMAGE_320x240);

            // ReadOnlyCollection wraps the list rather than copying it, so changes to
            // JpegResolutionList would show through every model that shares it; the list is not
            // changed again in this method.
            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(
                DevicePropertyType.JpegResolution,  new ReadOnlyCollection<int>(JpegResolutionList));

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].ContainsKey(DevicePropertyType.JpegResolution)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].Add(DevicePropertyType.JpegResolution,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.JpegResolution]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].ContainsKey(DevicePropertyType.JpegResolution)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].Add(DevicePropertyType.JpegResolution,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.JpegResolution]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].ContainsKey(DevicePropertyType.JpegResolution)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].Add(DevicePropertyType.JpegResolution, 
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.JpegResolution]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].ContainsKey(DevicePropertyType.JpegResolution)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].Add(DevicePropertyType.JpegResolution,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.JpegResolution]);
            }

            // Ten quality levels, Value0 through Value9, in enum order.
            JpegQualityList = new List<int>();

            JpegQualityList.Add((int)PropJPEG.Quarity.Value0);
            JpegQualityList.Add((int)PropJPEG.Quarity.Value1);
            JpegQualityList.Add((int)PropJPEG.Quarity.Value2);
            JpegQualityList.Add((int)PropJPEG.Quarity.Value3);
            JpegQualityList.Add((int)PropJPEG.Quarity.Value4);
            JpegQualityList.Add((int)PropJPEG.Quarity.Value5);
            JpegQualityList.Add((int)PropJPEG.Quarity.Value6);
            JpegQualityList.Add((int)PropJPEG.Quarity.Value7);
            JpegQualityList.Add((int)PropJPEG.Quarity.Value8);
            JpegQualityList.Add((int)PropJPEG.Quarity.Value9);

            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(
                DevicePropertyType.JpegQuality, new ReadOnlyCollection<int>(JpegQualityList));

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].ContainsKey(DevicePropertyType.JpegQuality)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].Add(DevicePropertyType.JpegQuality,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.JpegQuality]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].ContainsKey(DevicePropertyType.JpegQuality)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].Add(DevicePropertyType.JpegQuality,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.JpegQuality]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].ContainsKey(DevicePropertyType.JpegQuality)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].Add(DevicePropertyType.JpegQuality,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.JpegQuality]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].ContainsKey(DevicePropertyType.JpegQuality)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].Add(DevicePropertyType.JpegQuality,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.JpegQuality]);
            }

            // MpegSend is the one property here whose existing entry for the current model is
            // expected and handled. If the entry exists, its options are replaced with the
            // On-first list; if not, the list is added.
            if (!(this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(DevicePropertyType.MpegSend)))
            {
                this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(
                    DevicePropertyType.MpegSend, TrueFalseList);
            }
            else
            {
                this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegSend] = TrueFalseList;
            }

            // The four other models receive the list only when they lack an MpegSend entry, so an
            // older list they already had is kept even though the current model's entry was just
            // replaced.
            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].ContainsKey(DevicePropertyType.MpegSend)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].Add(DevicePropertyType.MpegSend,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegSend]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].ContainsKey(DevicePropertyType.MpegSend)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].Add(DevicePropertyType.MpegSend,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegSend]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].ContainsKey(DevicePropertyType.MpegSend)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].Add(DevicePropertyType.MpegSend,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegSend]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].ContainsKey(DevicePropertyType.MpegSend)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].Add(DevicePropertyType.MpegSend,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegSend]);
            }

            // Nine bandwidth values; Value3 and Value5 are not among them, so they are not offered
            // for this property.
            MjpegBandwidthList = new List<int>();

            MjpegBandwidthList.Add((int)PropMJPEG.Bandwidth.Value0);
            MjpegBandwidthList.Add((int)PropMJPEG.Bandwidth.Value1);
            MjpegBandwidthList.Add((int)PropMJPEG.Bandwidth.Value2);
            MjpegBandwidthList.Add((int)PropMJPEG.Bandwidth.Value4);
            MjpegBandwidthList.Add((int)PropMJPEG.Bandwidth.Value6);
            MjpegBandwidthList.Add((int)PropMJPEG.Bandwidth.Value7);
            MjpegBandwidthList.Add((int)PropMJPEG.Bandwidth.Value8);
            MjpegBandwidthList.Add((int)PropMJPEG.Bandwidth.Value9);
            MjpegBandwidthList.Add((int)PropMJPEG.Bandwidth.Value10);

            // The list is built from PropMJPEG bandwidth values but stored under the MpegBandwidth
            // key.
            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(
                DevicePropertyType.MpegBandwidth, new ReadOnlyCollection<int>(MjpegBandwidthList));

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].ContainsKey(DevicePropertyType.MpegBandwidth)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].Add(DevicePropertyType.MpegBandwidth,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegBandwidth]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].ContainsKey(DevicePropertyType.MpegBandwidth)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].Add(DevicePropertyType.MpegBandwidth,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegBandwidth]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].ContainsKey(DevicePropertyType.MpegBandwidth)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].Add(DevicePropertyType.MpegBandwidth,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegBandwidth]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].ContainsKey(DevicePropertyType.MpegBandwidth)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].Add(DevicePropertyType.MpegBandwidth,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegBandwidth]);
            }

            // Two size values, Value0 and Value1, taken from PropMJPEG.
            MpegResolutionList = new List<int>();

            MpegResolutionList.Add((int)PropMJPEG.ImageSize.Value0);
            MpegResolutionList.Add((int)PropMJPEG.ImageSize.Value1);

            // Like the bandwidth list, these PropMJPEG values are stored under an Mpeg property
            // key, MpegResolution.
            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(
                DevicePropertyType.MpegResolution, new ReadOnlyCollection<int>(MpegResolutionList));

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].ContainsKey(DevicePropertyType.MpegResolution)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].Add(DevicePropertyType.MpegResolution,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegResolution]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].ContainsKey(DevicePropertyType.MpegResolution)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].Add(DevicePropertyType.MpegResolution,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegResolution]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].ContainsKey(DevicePropertyType.MpegResolution)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].Add(DevicePropertyType.MpegResolution,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegResolution]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].ContainsKey(DevicePropertyType.MpegResolution)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].Add(DevicePropertyType.MpegResolution,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegResolution]);
            }

            // The quality options are the plain integers 10, 11 and 12 rather than enum members.
            MpegQualityList = new List<int>();
            MpegQualityList.Add(10);
            MpegQualityList.Add(11);
            MpegQualityList.Add(12);

            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(
                DevicePropertyType.MpegQuality, new ReadOnlyCollection<int>(MpegQualityList));

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].ContainsKey(DevicePropertyType.MpegQuality)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].Add(DevicePropertyType.MpegQuality,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegQuality]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].ContainsKey(DevicePropertyType.MpegQuality)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].Add(DevicePropertyType.MpegQuality,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegQuality]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].ContainsKey(DevicePropertyType.MpegQuality)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].Add(DevicePropertyType.MpegQuality,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegQuality]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].ContainsKey(DevicePropertyType.MpegQuality)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].Add(DevicePropertyType.MpegQuality,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegQuality]);
            }

            // Refresh cycle options are the five integers 3 through 7.
            MpegRefreshCycleList = new List<int>();
            MpegRefreshCycleList.Add(3);
            MpegRefreshCycleList.Add(4);
            MpegRefreshCycleList.Add(5);
            MpegRefreshCycleList.Add(6);
            MpegRefreshCycleList.Add(7);

            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(
                DevicePropertyType.MpegRefreshCycle, new ReadOnlyCollection<int>(MpegRefreshCycleList));

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].ContainsKey(DevicePropertyType.MpegRefreshCycle)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].Add(DevicePropertyType.MpegRefreshCycle,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegRefreshCycle]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].ContainsKey(DevicePropertyType.MpegRefreshCycle)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].Add(DevicePropertyType.MpegRefreshCycle,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegRefreshCycle]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].ContainsKey(DevicePropertyType.MpegRefreshCycle)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].Add(DevicePropertyType.MpegRefreshCycle,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegRefreshCycle]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].ContainsKey(DevicePropertyType.MpegRefreshCycle)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].Add(DevicePropertyType.MpegRefreshCycle,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegRefreshCycle]);
            }

            // Three delivery types, Value0 through Value2.
            MpegDeliveryTypeList = new List<int>();
            MpegDeliveryTypeList.Add((int)PropMPEG.DeliveryType.Value0);
            MpegDeliveryTypeList.Add((int)PropMPEG.DeliveryType.Value1);
            MpegDeliveryTypeList.Add((int)PropMPEG.DeliveryType.Value2);

            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(
                DevicePropertyType.MpegDeliveryType, new ReadOnlyCollection<int>(MpegDeliveryTypeList));

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].ContainsKey(DevicePropertyType.MpegDeliveryType)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].Add(DevicePropertyType.MpegDeliveryType,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegDeliveryType]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].ContainsKey(DevicePropertyType.MpegDeliveryType)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].Add(DevicePropertyType.MpegDeliveryType,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegDeliveryType]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].ContainsKey(DevicePropertyType.MpegDeliveryType)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].Add(DevicePropertyType.MpegDeliveryType,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegDeliveryType]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].ContainsKey(DevicePropertyType.MpegDeliveryType)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].Add(DevicePropertyType.MpegDeliveryType,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegDeliveryType]);
            }

            MpegMaxDeliveryClientList = new List<int>();
            // Both loop bounds are inclusive, giving the eight values 1 to 8 in ascending order;
            // the default of 4 written by Initialize is one of them.
            for (int i = 1; i <= 8; i++)
            {
                MpegMaxDeliveryClientList.Add(i);
            }

            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(
                DevicePropertyType.MpegMaxDeliveryClient, new ReadOnlyCollection<int>(MpegMaxDeliveryClientList));

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].ContainsKey(DevicePropertyType.MpegMaxDeliveryClient)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].Add(DevicePropertyType.MpegMaxDeliveryClient,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegMaxDeliveryClient]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].ContainsKey(DevicePropertyType.MpegMaxDeliveryClient)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].Add(DevicePropertyType.MpegMaxDeliveryClient,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegMaxDeliveryClient]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].ContainsKey(DevicePropertyType.MpegMaxDeliveryClient)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].Add(DevicePropertyType.MpegMaxDeliveryClient,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegMaxDeliveryClient]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].ContainsKey(DevicePropertyType.MpegMaxDeliveryClient)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].Add(DevicePropertyType.MpegMaxDeliveryClient,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegMaxDeliveryClient]);
            }

            // The port options are the two values 1024 and 50000.
            MpegUnicastPortList = new List<int>();
            MpegUnicastPortList.Add(1024);
            MpegUnicastPortList.Add(50000);

            // This is the property that Initialize sets per model, to 32004, 32006, 32008 or
            // 32010.
            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(
                DevicePropertyType.MpegUnicastImagePort, new ReadOnlyCollection<int>(MpegUnicastPortList));

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].ContainsKey(DevicePropertyType.MpegUnicastImagePort)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].Add(DevicePropertyType.MpegUnicastImagePort,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegUnicastImagePort]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].ContainsKey(DevicePropertyType.MpegUnicastImagePort)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].Add(DevicePropertyType.MpegUnicastImagePort,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegUnicastImagePort]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].ContainsKey(DevicePropertyType.MpegUnicastImagePort)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].Add(DevicePropertyType.MpegUnicastImagePort,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegUnicastImagePort]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].ContainsKey(DevicePropertyType.MpegUnicastImagePort)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].Add(DevicePropertyType.MpegUnicastImagePort,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegUnicastImagePort]);
            }

            // A fresh list is created for each port property instead of reusing the previous one.
            // Because each ReadOnlyCollection wraps its own list, adding to the old list would
            // have changed the image port options too; with a new list the image and audio port
            // options stay independent.
            MpegUnicastPortList = new List<int>();
            MpegUnicastPortList.Add(1024);
            MpegUnicastPortList.Add(50000);

            // The audio port gets the same two values as the image port but no per-model default
            // in Initialize.
            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(
                DevicePropertyType.MpegUnicastAudioPort, new ReadOnlyCollection<int>(MpegUnicastPortList));

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].ContainsKey(DevicePropertyType.MpegUnicastAudioPort)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].Add(DevicePropertyType.MpegUnicastAudioPort,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegUnicastAudioPort]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].ContainsKey(DevicePropertyType.MpegUnicastAudioPort)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].Add(DevicePropertyType.MpegUnicastAudioPort,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegUnicastAudioPort]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].ContainsKey(DevicePropertyType.MpegUnicastAudioPort)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].Add(DevicePropertyType.MpegUnicastAudioPort,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegUnicastAudioPort]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].ContainsKey(DevicePropertyType.MpegUnicastAudioPort)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].Add(DevicePropertyType.MpegUnicastAudioPort,
                                                                             this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegUnicastAudioPort]);
            }

            // The multicast address gets a null value instead of an option list. The key is still
            // present, so ContainsKey returns true for it, and the null is what the guards below
            // pass on to the four other models.
            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(
                DevicePropertyType.MpegMulticastAddr, null);

            // A model that already has a MpegMulticastAddr entry keeps it; the others receive the
            // null.
            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].ContainsKey(DevicePropertyType.MpegMulticastAddr)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].Add(DevicePropertyType.MpegMulticastAddr,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegMulticastAddr]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].ContainsKey(DevicePropertyType.MpegMulticastAddr)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].Add(DevicePropertyType.MpegMulticastAddr,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegMulticastAddr]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].ContainsKey(DevicePropertyType.MpegMulticastAddr)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].Add(DevicePropertyType.MpegMulticastAddr,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegMulticastAddr]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].ContainsKey(DevicePropertyType.MpegMulticastAddr)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].Add(DevicePropertyType.MpegMulticastAddr,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegMulticastAddr]);
            }

            // A third fresh list with the same two values, this time for the multicast port.
            MpegUnicastPortList = new List<int>();
            MpegUnicastPortList.Add(1024);
            MpegUnicastPortList.Add(50000);

            // Initialize also writes this property's default, 37004 to 37010 depending on the
            // model, which lies between the two listed values.
            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(
                DevicePropertyType.MpegMulticastPort, new ReadOnlyCollection<int>(MpegUnicastPortList));

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].ContainsKey(DevicePropertyType.MpegMulticastPort)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].Add(DevicePropertyType.MpegMulticastPort,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegMulticastPort]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].ContainsKey(DevicePropertyType.MpegMulticastPort)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].Add(DevicePropertyType.MpegMulticastPort,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegMulticastPort]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].ContainsKey(DevicePropertyType.MpegMulticastPort)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].Add(DevicePropertyType.MpegMulticastPort,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegMulticastPort]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].ContainsKey(DevicePropertyType.MpegMulticastPort)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].Add(DevicePropertyType.MpegMulticastPort,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegMulticastPort]);
            }

            // Two TTL values, 1 and 254.
            MpegMulticastTtlList = new List<int>();
            MpegMulticastTtlList.Add(1);
            MpegMulticastTtlList.Add(254);

            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(
                DevicePropertyType.MpegMulticastTtl, new ReadOnlyCollection<int>(MpegMulticastTtlList));

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].ContainsKey(DevicePropertyType.MpegMulticastTtl)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].Add(DevicePropertyType.MpegMulticastTtl,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegMulticastTtl]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].ContainsKey(DevicePropertyType.MpegMulticastTtl)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].Add(DevicePropertyType.MpegMulticastTtl,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegMulticastTtl]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].ContainsKey(DevicePropertyType.MpegMulticastTtl)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].Add(DevicePropertyType.MpegMulticastTtl,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegMulticastTtl]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].ContainsKey(DevicePropertyType.MpegMulticastTtl)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].Add(DevicePropertyType.MpegMulticastTtl,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.MpegMulticastTtl]);
            }

            // The audio live options are added directly to BBHCM580 and BBHCM547 rather than to
            // the current model, and no other model receives them in this method.
            AudioLiveList = new List<int>();
            AudioLiveList.Add((int)PropAudio.ValueAudioLive.Live1);
            AudioLiveList.Add((int)PropAudio.ValueAudioLive.Live2);

            // Unguarded Add, so BBHCM580 must not already have an AudioLive entry. The same
            // applies to BBHCM547 below and to both AudioBitRate additions.
            this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].Add(DevicePropertyType.AudioLive,
                                                                        new ReadOnlyCollection<int>(AudioLiveList));

            // This wrapper and the BBHCM580 one are separate ReadOnlyCollection objects over the
            // same AudioLiveList, so a change to that list would appear in both.
            this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM547].Add(DevicePropertyType.AudioLive,
                                                                        new ReadOnlyCollection<int>(AudioLiveList));

            // Two bit rates, given only to BBHCM580 and BBHCM547 in the same way as the audio live
            // options.
            AudioBitRateList = new List<int>();
            AudioBitRateList.Add((int)PropAudio.ValueAudioBitRate.AudioBitRate0);
            AudioBitRateList.Add((int)PropAudio.ValueAudioBitRate.AudioBitRate1);

            this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].Add(DevicePropertyType.AudioBitRate,
                                                                        new ReadOnlyCollection<int>(AudioBitRateList));

            this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM547].Add(DevicePropertyType.AudioBitRate,
                                                                        new ReadOnlyCollection<int>(AudioBitRateList));

            // Four interval values, from AUDIO_PACKET_200 up to AUDIO_PACKET_1000.
            AudioIntervalList = new List<int>();
            AudioIntervalList.Add((int)PropAudio.ValueAudioInterval.AUDIO_PACKET_200);
            AudioIntervalList.Add((int)PropAudio.ValueAudioInterval.AUDIO_PACKET_400);
            AudioIntervalList.Add((int)PropAudio.ValueAudioInterval.AUDIO_PACKET_700);
            AudioIntervalList.Add((int)PropAudio.ValueAudioInterval.AUDIO_PACKET_1000);

            // Unlike the audio live and bit rate options, the interval list goes to the current
            // model first and is then shared with the four other models.
            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].
                Add(DevicePropertyType.AudioInterval, new ReadOnlyCollection<int>(AudioIntervalList));

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].ContainsKey(DevicePropertyType.AudioInterval)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].Add(DevicePropertyType.AudioInterval,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.AudioInterval]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].ContainsKey(DevicePropertyType.AudioInterval)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].Add(DevicePropertyType.AudioInterval,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.AudioInterval]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].ContainsKey(DevicePropertyType.AudioInterval)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].Add(DevicePropertyType.AudioInterval,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.AudioInterval]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].ContainsKey(DevicePropertyType.AudioInterval)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].Add(DevicePropertyType.AudioInterval,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.AudioInterval]);
            }

            // The alarm enable options reuse the On-first list already used for MpegSend, so both
            // properties hold the same collection object.
            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].
                Add(DevicePropertyType.AlarmVmdEnableAlarm, TrueFalseList);

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].ContainsKey(DevicePropertyType.AlarmVmdEnableAlarm)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].Add(DevicePropertyType.AlarmVmdEnableAlarm,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.AlarmVmdEnableAlarm]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].ContainsKey(DevicePropertyType.AlarmVmdEnableAlarm)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].Add(DevicePropertyType.AlarmVmdEnableAlarm,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.AlarmVmdEnableAlarm]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].ContainsKey(DevicePropertyType.AlarmVmdEnableAlarm)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].Add(DevicePropertyType.AlarmVmdEnableAlarm,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.AlarmVmdEnableAlarm]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].ContainsKey(DevicePropertyType.AlarmVmdEnableAlarm)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].Add(DevicePropertyType.AlarmVmdEnableAlarm,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.AlarmVmdEnableAlarm]);
            }

            // No list is built for AlarmEnableNotice; the current model's entry, which must
            // already exist, is shared as it is. The same holds for AlarmNoticePort,
            // AlarmNoticeRetryCount and AlarmSetupDestinationAlarmTarget below.
            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].ContainsKey(DevicePropertyType.AlarmEnableNotice)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].Add(DevicePropertyType.AlarmEnableNotice,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.AlarmEnableNotice]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].ContainsKey(DevicePropertyType.AlarmEnableNotice)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].Add(DevicePropertyType.AlarmEnableNotice,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.AlarmEnableNotice]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].ContainsKey(DevicePropertyType.AlarmEnableNotice)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].Add(DevicePropertyType.AlarmEnableNotice,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.AlarmEnableNotice]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].ContainsKey(DevicePropertyType.AlarmEnableNotice)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].Add(DevicePropertyType.AlarmEnableNotice,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.AlarmEnableNotice]);
            }

            // This group covers three models, BBHCS580, BBHCM580 and BBHCM311. BBHCM581 is not
            // given the current model's AlarmNoticePort options here.
            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].ContainsKey(DevicePropertyType.AlarmNoticePort)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].Add(DevicePropertyType.AlarmNoticePort,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.AlarmNoticePort]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].ContainsKey(DevicePropertyType.AlarmNoticePort)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].Add(DevicePropertyType.AlarmNoticePort,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.AlarmNoticePort]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].ContainsKey(DevicePropertyType.AlarmNoticePort)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].Add(DevicePropertyType.AlarmNoticePort,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.AlarmNoticePort]);
            }

            // Retry count options are shared with all four models, BBHCM581 included.
            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].ContainsKey(DevicePropertyType.AlarmNoticeRetryCount)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].Add(DevicePropertyType.AlarmNoticeRetryCount,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.AlarmNoticeRetryCount]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].ContainsKey(DevicePropertyType.AlarmNoticeRetryCount)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].Add(DevicePropertyType.AlarmNoticeRetryCount,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.AlarmNoticeRetryCount]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].ContainsKey(DevicePropertyType.AlarmNoticeRetryCount)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].Add(DevicePropertyType.AlarmNoticeRetryCount,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.AlarmNoticeRetryCount]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].ContainsKey(DevicePropertyType.AlarmNoticeRetryCount)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].Add(DevicePropertyType.AlarmNoticeRetryCount,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.AlarmNoticeRetryCount]);
            }

            // The same copy-if-missing step for the alarm destination target options, across all
            // four models.
            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].ContainsKey(DevicePropertyType.AlarmSetupDestinationAlarmTarget)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].Add(DevicePropertyType.AlarmSetupDestinationAlarmTarget,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.AlarmSetupDestinationAlarmTarget]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].ContainsKey(DevicePropertyType.AlarmSetupDestinationAlarmTarget)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].Add(DevicePropertyType.AlarmSetupDestinationAlarmTarget,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.AlarmSetupDestinationAlarmTarget]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].ContainsKey(DevicePropertyType.AlarmSetupDestinationAlarmTarget)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].Add(DevicePropertyType.AlarmSetupDestinationAlarmTarget,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.AlarmSetupDestinationAlarmTarget]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].ContainsKey(DevicePropertyType.AlarmSetupDestinationAlarmTarget)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].Add(DevicePropertyType.AlarmSetupDestinationAlarmTarget,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.AlarmSetupDestinationAlarmTarget]);
            }

            // The SD use options take the Off-first list, the only property in this method that
            // does.
            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(DevicePropertyType.BasicSdUse, OffOnList);

            // In the last group the four models receive the Off-first list unless they already
            // have SD use options.
            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].ContainsKey(DevicePropertyType.BasicSdUse)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM580].Add(DevicePropertyType.BasicSdUse,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.BasicSdUse]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].ContainsKey(DevicePropertyType.BasicSdUse)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM581].Add(DevicePropertyType.BasicSdUse,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.BasicSdUse]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].ContainsKey(DevicePropertyType.BasicSdUse)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCM311].Add(DevicePropertyType.BasicSdUse,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.BasicSdUse]);
            }

            if (!(this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].ContainsKey(DevicePropertyType.BasicSdUse)))
            {
                this.m_OptionsByModel[SystemAdmin.ModelCamera.BBHCS580].Add(DevicePropertyType.BasicSdUse,
                                                                            this.m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][DevicePropertyType.BasicSdUse]);
            }
        }

        /// <summary>
        /// Create the property attribute table
        /// </summary>
        protected override void CreatePropertyAttributeTable()
        {
            // isCreate is a constant true, so each comparison below is just whether the key is
            // already in the attribute table.
            bool isCreate = true;
            // The base table is built first, so the two entries below replace any base attribute
            // for LogName and MpegMaxDeliveryClient.
            base.CreatePropertyAttributeTable();

            // Admin name
            DevicePropertyAttribute logName = new DevicePropertyAttribute(
                                                DevicePropertyAttribute.Attributes.String,
                                                1,
                                                16,
                                                DevicePropertyAttribute.CharTypes.AlphaNumeric
                                                    | DevicePropertyAttribute.CharTypes.SpaceString
                                                    | DevicePropertyAttribute.CharTypes.Symbol,
                                                " #()*+,-./:?");

            // The LogName attribute combines its character types with bitwise OR and passes the
            // listed symbol characters, a space among them, as the last argument. The code
            // replaces the entry when the key exists and adds it otherwise, so this attribute
            // applies either way and no second entry for the key is created.
            if (isCreate == m_PropertyAttributeHash.ContainsKey((int)DevicePropertyType.LogName))
            {
                m_PropertyAttributeHash[(int)DevicePropertyType.LogName] = logName;
            }
            else
            {
                m_PropertyAttributeHash.Add((int)DevicePropertyType.LogName, logName);
            }

            // MpegMaxDeliveryClient gets an Int attribute built with no arguments beyond its type,
            // and the same replace-or-add step follows.
            DevicePropertyAttribute maxDeliveryClient = new DevicePropertyAttribute(DevicePropertyAttribute.Attributes.Int);
            if (isCreate == m_PropertyAttributeHash.ContainsKey((int)DevicePropertyType.MpegMaxDeliveryClient))
            {
                m_PropertyAttributeHash[(int)DevicePropertyType.MpegMaxDeliveryClient] = maxDeliveryClient;
            }
            else
            {
                m_PropertyAttributeHash.Add((int)DevicePropertyType.MpegMaxDeliveryClient, maxDeliveryClient);
            }
        }
    }
}
