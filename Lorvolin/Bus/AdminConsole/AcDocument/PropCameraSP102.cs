/*
 * Builds the property document for one camera model by layering its own defaults, option lists and
 * attribute entries over those of PropCameraNP502Latest. Each override calls the base version
 * first. It then replaces or adds entries keyed by PropCamera.w members, so base data survives
 * unless this class writes the same key. Initialize writes defaults while the initialized flag is
 * cleared, sets the flag, and then runs the adjustment pass. That pass rebuilds several option
 * lists from other current values and resets any value that IsValidPropertyValue then rejects.
 * CreatePropertyOptions builds the starting lists and points most second-stream MPEG keys at the
 * first stream's collection objects.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// Device property class of SP102.
    /// </summary>
    public class PropCameraSP102 : PropCameraNP502Latest
    {
        #region Variables

        /// <summary>Number of model for this class.</summary>
        public override int ModelNo
        {
            // The getter is a constant 53 and the setter discards writes. Every m_OptionsByModel
            // lookup in this class casts ModelNo to SystemAdmin.ModelCamera, so all of them land
            // on the same model entry whatever a caller assigns to this property.
            get { return 53; }
            set { }
        }

        #endregion

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="c"></param>
        public PropCameraSP102(int c) { }

        /// <summary>
        /// ctor
        /// </summary>
        public PropCameraSP102() : base() { }

        /// <summary>
        /// Initialization for this model. This method is called when this document is loaded first time 
        /// and this document is default document. 
        /// </summary>
        public override void Initialize(int modelNo)
        {
            // The base defaults run first, so each SetValue below overwrites the base value for
            // the same property. Properties not named here keep whatever the base initialization
            // gave them.
            base.Initialize(modelNo);

            // The flag stays false for the whole run of SetValue calls below and turns true only
            // after the last default is written. Any code that reads it during these writes
            // therefore sees initialization still in progress.
            m_bInitialized = false;

            // Capture mode 0 makes AdjustProperties offer VGA, QVGA and QQVGA for JpegResolution.
            // The QQVGA default set next is in that list and also in the list for any other mode,
            // so it stays valid if the mode later changes.
            SetValue((int)PropCamera.w.JpegImageCaptureMode, 0);

            // Image
            SetValue((int)PropCamera.w.JpegResolution, (int)SystemAdmin.eSaImageCaptureSizeKinds.JPEGSIZE_QQVGA_160x120);
            // 2560kbps is a member of both bit-rate lists AdjustProperties can build for
            // MpegBandwidth, and it is also the value that block falls back to, so this default
            // passes whichever list is chosen.
            SetValue((int)PropCamera.w.MpegBandwidth, SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_2560kbps);
            // Priority 0 is the image rate entry of the priority list. With it, AdjustProperties
            // adds no AUTO entry to the first stream's bit-rate list.
            SetValue((int)PropCamera.w.MpegTransmissionPriority, SystemAdmin.MpegTransmissionPriorityKinds.MPEGPRIORITY_IMGRATE);
            SetValue((int)PropCamera.w.MpegFramerate, SystemAdmin.MpegFrameRateKinds.MPEGFRAMERATE_30);
            SetValue((int)PropCamera.w.MpegQuality, SystemAdmin.eSaImageQualityKinds.IMGQUALITY_STD);
            SetValue((int)PropCamera.w.MpegRefreshCycle, SystemAdmin.eSaMpegRefreshCycles.MPEGCYCLE_INFINITY);
            // The both-delivery type is the one entry present in both lists AdjustProperties can
            // build for MpegDeliveryType, so this default stays in the list for any MpegLimitation
            // value.
            SetValue((int)PropCamera.w.MpegDeliveryType, SystemAdmin.eSaMpegDeliveryTypes.MPEGDELIVERY_BOTH);
            // The second stream below reuses the same unicast image, unicast audio and multicast
            // port numbers and the same TTL. Only the two multicast addresses differ between the
            // streams.
            SetValue((int)PropCamera.w.MpegUnicastImagePort, 32004);
            SetValue((int)PropCamera.w.MpegUnicastAudioPort, 33004);
            // ConvertIp.ToByteArray turns the dotted text into the byte array the IPAddress
            // constructor takes. The second stream's address below differs only in its last part.
            SetValue((int)PropCamera.w.MpegMulticastAddr, new IPAddress(ConvertIp.ToByteArray("239.192.0.20")));
            SetValue((int)PropCamera.w.MpegMulticastPort, 37004);
            SetValue((int)PropCamera.w.MpegMulticastTtl, 16);
            // Block four of AdjustProperties reads this property and compares its raw value with 0
            // to choose the MpegDeliveryType2 options. A nonzero value shrinks that list to the
            // single both-delivery entry.
            SetValue((int)PropCamera.w.MpegInternetMode, SystemAdmin.eSaOnOffKinds.eSaOnOffOff);
            SetValue((int)PropCamera.w.MpegSend, SystemAdmin.eSaOnOffKinds.eSaOnOffOn);
            SetValue((int)PropCamera.w.MpegResolution2, SystemAdmin.eSaImageCaptureSizeKinds.JPEGSIZE_QVGA_320x240);
            // 896kbps is one of the eleven base rates AdjustProperties always offers for
            // MpegBandwidth2, and it is also the value that block falls back to.
            SetValue((int)PropCamera.w.MpegBandwidth2, SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_896kbps);
            SetValue((int)PropCamera.w.MpegResolution2, SystemAdmin.eSaImageCaptureSizeKinds.JPEGSIZE_QVGA_320x240);
            // Priority 0 for the second stream means AdjustProperties adds no AUTO entry to the
            // MpegBandwidth2 list it rebuilds.
            SetValue((int)PropCamera.w.MpegTransmissionPriority2, SystemAdmin.MpegTransmissionPriorityKinds.MPEGPRIORITY_IMGRATE);
            SetValue((int)PropCamera.w.MpegFramerate2, SystemAdmin.MpegFrameRateKinds.MPEGFRAMERATE_30);
            SetValue((int)PropCamera.w.MpegQuality2, SystemAdmin.eSaImageQualityKinds.IMGQUALITY_STD);
            SetValue((int)PropCamera.w.MpegRefreshCycle2, SystemAdmin.eSaMpegRefreshCycles.MPEGCYCLE_INFINITY);
            // As for the first stream, the both-delivery default is in either list block four of
            // AdjustProperties can store, whatever MpegInternetMode holds.
            SetValue((int)PropCamera.w.MpegDeliveryType2, SystemAdmin.eSaMpegDeliveryTypes.MPEGDELIVERY_BOTH);
            SetValue((int)PropCamera.w.MpegUnicastImagePort2, 32004);
            SetValue((int)PropCamera.w.MpegUnicastAudioPort2, 33004);
            SetValue((int)PropCamera.w.MpegMulticastAddr2, new IPAddress(ConvertIp.ToByteArray("239.192.0.21")));
            SetValue((int)PropCamera.w.MpegMulticastPort2, 37004);
            SetValue((int)PropCamera.w.MpegMulticastTtl2, 16);

            // Format 0 is the first entry of the encode format list, labelled MPEG4 there.
            // AdjustProperties keeps all three MPEG sizes for it, and together with MpegResolution
            // raw value 2 it selects the bit-rate list running from 128kbps up to 14336kbps.
            SetValue((int)PropCamera.w.MpegVideoEncodingFormat, 0);

            // Alarm VMD Areas
            SetValue((int)PropCamera.w.AlarmVmdArea, 0, new AlarmVmdArea(new Point(0, 0), new Point(640 - 1, 480 - 1)));
            // Index 0 addresses the first VMD area. The area above gets inclusive corners (0,0)
            // and (639,479), covering a 640x480 frame. Its sensitivity SC_DETECT_8 is the eighth
            // of the fifteen levels listed in CreatePropertyOptions.
            SetValue((int)PropCamera.w.AlarmVmdAreaDetectSensitive, 0, SystemAdmin.eSaDetectSensitiveKinds.SC_DETECT_8);

            // Initialization is ended.
            m_bInitialized = true;

            // The parameterless overload is called only after m_bInitialized is set, once every
            // default above is in place. This way the adjustments start from the complete set of
            // values rather than a half-filled document.
            this.AdjustProperties();
        }

        /// <summary>
        /// Adjust each properties. If take another action when each property is changed, implement 
        /// this in each model document class.
        /// </summary>
        /// <param name="adjustTriggerPropertyType"></param>
        public override void AdjustProperties(int adjustTriggerPropertyType)
        {
            // Comparing against this true value reduces each condition below to whether
            // IsSupportProperty returned true.
            bool isImplement = true;	// for only developping

            // Base adjustments run first. Every list built below replaces the base entry for the
            // same key, and a value the base left in place may still be reset here.
            base.AdjustProperties(adjustTriggerPropertyType);

            // Six independent blocks follow. Each checks support, reads a controlling value,
            // rebuilds one option list and resets the controlled value if IsValidPropertyValue
            // rejects it. Order matters for the two bit-rate blocks: block five reads
            // MpegBandwidth2 before block six has checked it, and block six reads MpegBandwidth
            // after block five has.
            try
            {
                // These locals are shared across the blocks. sub is re-created before each list is
                // filled, so no list carries entries over from an earlier block.
                List<int> sub;
                object valImgMulti;	// MPEG asistant video Bit rate 
                object vTxRateLock;  // Image rate and level change mode
                object bitRate, bitRateLock, imgQuality, imgQualityLock;

                // Unlike the other blocks, this support check passes ModelNo explicitly through
                // the two-argument IsSupportProperty overload.
                if (isImplement == this.IsSupportProperty(ModelNo, (int)PropCamera.w.JpegResolution) &&
                    isImplement == this.IsSupportProperty((int)PropCamera.w.JpegImageCaptureMode))
                {
                    // A null capture mode skips the block, leaving the JpegResolution list and
                    // value as the base pass left them.
                    object itemImageCaptureSizeLock = GetValue((int)PropCamera.w.JpegImageCaptureMode);
                    if (null != itemImageCaptureSizeLock)
                    {
                        sub = new List<int>();
                        // Example: mode 1 with JpegResolution at VGA builds QVGA, QQVGA and QCIF.
                        // VGA then fails the check below and the value is reset to QQVGA, which
                        // appears in both lists.
                        if (0 == (int)itemImageCaptureSizeLock)
                        {
                            sub.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.JPEGSIZE_VGA_640x480);
                            sub.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.JPEGSIZE_QVGA_320x240);
                            sub.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.JPEGSIZE_QQVGA_160x120);
                        }
                        else
                        {
                            sub.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.JPEGSIZE_QVGA_320x240);		// 1 : Fix JPEG size as QVGA(320x240)
                            sub.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.JPEGSIZE_QQVGA_160x120);	// 2 : Fix JPEG size as QQVGA(160x120)
                            sub.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.JPEGSIZE_QCIF_176x144);		// 3 : Fix JPEG size as QCIF(176x144)
                        }
                        // option(availables) settieng
                        if (m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.JpegResolution))
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.JpegResolution] = new ReadOnlyCollection<int>(sub);
                        else
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.JpegResolution, new ReadOnlyCollection<int>(sub));
                        // default value settting, if current value is not included in available value
                        valImgMulti = GetValue((int)PropCamera.w.JpegResolution);
                        // A null current value is left alone. Only a present value that
                        // IsValidPropertyValue rejects is overwritten, here with QQVGA.
                        if (null != valImgMulti && !IsValidPropertyValue((int)PropCamera.w.JpegResolution, (int)valImgMulti))
                            SetValue((int)PropCamera.w.JpegResolution, SystemAdmin.eSaImageCaptureSizeKinds.JPEGSIZE_QQVGA_160x120);
                    }
                }
                //
                if (isImplement == this.IsSupportProperty((int)PropCamera.w.MpegResolution) &&
                    isImplement == this.IsSupportProperty((int)PropCamera.w.MpegVideoEncodingFormat))
                {
                    // jpegItemHSize holds MpegVideoEncodingFormat. A value of 0 keeps all three
                    // MPEG sizes, and any other value drops QQVGA.
                    object jpegItemHSize = GetValue((int)PropCamera.w.MpegVideoEncodingFormat);
                    if (null != jpegItemHSize)
                    {
                        sub = new List<int>();
                        // Example: format 1 with MpegResolution at QQVGA builds VGA and QVGA.
                        // QQVGA then fails the check below and the value becomes QVGA.
                        if (0 == (int)jpegItemHSize)
                        {
                            sub.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.JPEGSIZE_VGA_640x480);
                            sub.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.JPEGSIZE_QVGA_320x240);
                            sub.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.JPEGSIZE_QQVGA_160x120);
                        }
                        else
                        {
                            sub.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.JPEGSIZE_VGA_640x480);
                            sub.Add((int)SystemAdmin.eSaImageCaptureSizeKinds.JPEGSIZE_QVGA_320x240);
                        }
                        // option(availables) settieng
                        if (m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegResolution))
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegResolution] = new ReadOnlyCollection<int>(sub);
                        else
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegResolution, new ReadOnlyCollection<int>(sub));
                        // default value settting, if current value is not included in available value
                        valImgMulti = GetValue((int)PropCamera.w.MpegResolution);
                        // QVGA is present in both size lists above, so the reset value always
                        // belongs to the list just stored.
                        if (null != valImgMulti && !IsValidPropertyValue((int)PropCamera.w.MpegResolution, (int)valImgMulti))
                            SetValue((int)PropCamera.w.MpegResolution, SystemAdmin.eSaImageCaptureSizeKinds.JPEGSIZE_QVGA_320x240);
                    }
                }
                //
                if (isImplement == this.IsSupportProperty((int)PropCamera.w.MpegDeliveryType) &&
                    isImplement == this.IsSupportProperty((int)PropCamera.w.MpegLimitation))
                {
                    // MpegLimitation 0 allows both, unicast and multicast delivery. Example:
                    // limitation 1 with delivery set to unicast builds a list holding only the
                    // both-delivery entry, so unicast is rejected below and reset to both.
                    vTxRateLock = GetValue((int)PropCamera.w.MpegLimitation);
                    if (null != vTxRateLock)
                    {
                        sub = new List<int>();
                        if (0 == (int)vTxRateLock)
                        {
                            sub.Add((int)SystemAdmin.eSaMpegDeliveryTypes.MPEGDELIVERY_BOTH);			// 0 : Unicast/multicast available
                            sub.Add((int)SystemAdmin.eSaMpegDeliveryTypes.MPEGDELIVERY_UNICAST);			// 1 : Unicast available
                            sub.Add((int)SystemAdmin.eSaMpegDeliveryTypes.MPEGDELIVERY_MULTICAST);		// 2 : Multicast available
                        }
                        else
                        {
                            sub.Add((int)SystemAdmin.eSaMpegDeliveryTypes.MPEGDELIVERY_BOTH);			// 0 : Unicast/multicast available
                        }
                        // option(availables) settieng
                        if (m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegDeliveryType))
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegDeliveryType] = new ReadOnlyCollection<int>(sub);
                        else
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegDeliveryType, new ReadOnlyCollection<int>(sub));
                        // default value settting, if current value is not included in available value
                        valImgMulti = GetValue((int)PropCamera.w.MpegDeliveryType);
                        // The both-delivery fallback is the only entry common to the two lists, so
                        // it is valid whichever branch ran.
                        if (null != valImgMulti && !IsValidPropertyValue((int)PropCamera.w.MpegDeliveryType, (int)valImgMulti))
                            SetValue((int)PropCamera.w.MpegDeliveryType, SystemAdmin.eSaMpegDeliveryTypes.MPEGDELIVERY_BOTH);
                    }
                }
                //	delivery type 2 option setting
                if (isImplement == this.IsSupportProperty((int)PropCamera.w.MpegDeliveryType2) &&
                    isImplement == this.IsSupportProperty((int)PropCamera.w.MpegInternetMode))
                {
                    // The value read to choose the second stream's delivery options is
                    // MpegInternetMode, not MpegInternetMode2. vTxRateLock is reused to hold it.
                    vTxRateLock = GetValue((int)PropCamera.w.MpegInternetMode);
                    if (null != vTxRateLock)
                    {
                        sub = new List<int>();
                        if (0 == (int)vTxRateLock)
                        {
                            sub.Add((int)SystemAdmin.eSaMpegDeliveryTypes.MPEGDELIVERY_BOTH);			// 0 : Unicast/multicast available
                            sub.Add((int)SystemAdmin.eSaMpegDeliveryTypes.MPEGDELIVERY_UNICAST);			// 1 : Unicast available
                            sub.Add((int)SystemAdmin.eSaMpegDeliveryTypes.MPEGDELIVERY_MULTICAST);		// 2 : Multicast available
                        }
                        else
                        {
                            sub.Add((int)SystemAdmin.eSaMpegDeliveryTypes.MPEGDELIVERY_BOTH);			// 0 : Unicast/multicast available
                        }
                        // option(availables) settieng
                        if (m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegDeliveryType2))
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegDeliveryType2] = new ReadOnlyCollection<int>(sub);
                        else
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegDeliveryType2, new ReadOnlyCollection<int>(sub));
                        // default value settting, if current value is not included in available value
                        valImgMulti = GetValue((int)PropCamera.w.MpegDeliveryType2);
                        // As in the first-stream block, the both-delivery fallback is present in
                        // either list built above.
                        if (null != valImgMulti && !IsValidPropertyValue((int)PropCamera.w.MpegDeliveryType2, (int)valImgMulti))
                            SetValue((int)PropCamera.w.MpegDeliveryType2, SystemAdmin.eSaMpegDeliveryTypes.MPEGDELIVERY_BOTH);
                    }
                }
                //
                if (isImplement == this.IsSupportProperty((int)PropCamera.w.MpegBandwidth) &&
                    isImplement == this.IsSupportProperty((int)PropCamera.w.MpegVideoEncodingFormat) &&
                    isImplement == this.IsSupportProperty((int)PropCamera.w.MpegResolution) &&
                    isImplement == this.IsSupportProperty((int)PropCamera.w.MpegTransmissionPriority))
                {
                    // bitRate holds MpegVideoEncodingFormat, bitRateLock holds MpegResolution and
                    // imgQualityLock holds MpegTransmissionPriority. All three must be non-null
                    // before the list is rebuilt.
                    bitRate = GetValue((int)PropCamera.w.MpegVideoEncodingFormat);
                    bitRateLock = GetValue((int)PropCamera.w.MpegResolution);
                    imgQualityLock = GetValue((int)PropCamera.w.MpegTransmissionPriority);

                    if (null != bitRate &&
                        null != bitRateLock && null != imgQualityLock)
                    {
                        sub = new List<int>();
                        // Only encoding format 0 together with MpegResolution raw value 2 selects
                        // the list starting at 128kbps with 14336kbps appended. Every other
                        // combination gets the eleven rates from 64kbps to 2560kbps. Example:
                        // format 0, resolution 2 and a current 64kbps leave 64kbps outside the
                        // list, so it is reset to 2560kbps.
                        if (0 == (int)bitRate && 2 == (int)bitRateLock)
                        {
                            sub = new List<int>();
                            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_128kbps);		// 2 : 128kbps
                            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_256kbps);		// 3 : 256kbps
                            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_384kbps);		// 4 : 384kbps
                            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_512kbps);		// 5 : 512kbps
                            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_640kbps);		// 6 : 640kbps
                            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_896kbps);		// 7 : 896kbps
                            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_1152kbps);		// 8 : 1152kbps
                            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_1792kbps);		// 9 : 1792kbps
                            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_2560kbps);		// 10 : 2560kbps
                            // 14336kbps is offered only in this branch. A rate of 14336kbps chosen
                            // under format 0 and resolution 2 is checked against the shorter list
                            // once either of those values changes.
                            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_14336kbps);
                        }
                        else
                        {
                            sub = new List<int>();
                            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_64kbps);			// 0 : 64kbps
                            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_96kbps);			// 1 : 96kbps
                            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_128kbps);		// 2 : 128kbps
                            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_256kbps);		// 3 : 256kbps
                            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_384kbps);		// 4 : 384kbps
                            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_512kbps);		// 5 : 512kbps
                            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_640kbps);		// 6 : 640kbps
                            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_896kbps);		// 7 : 896kbps
                            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_1152kbps);		// 8 : 1152kbps
                            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_1792kbps);		// 9 : 1792kbps
                            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_2560kbps);		// 10 : 2560kbps
                        }
                        // If transmission priority is "Image quality priority"
                        if (1 == (int)imgQualityLock)
                        {
                            // If the 2nd bit rate isn't Auto Set, add Auto Set to list of availables.
                            valImgMulti = GetValue((int)PropCamera.w.MpegBandwidth2);
                            // Priority value 1 is the second entry of the priority list. AUTO
                            // joins the first stream's list only while MpegBandwidth2 does not
                            // already hold AUTO. With priority 0, no AUTO is added, and a current
                            // AUTO value is checked against a list without it.
                            if (null != valImgMulti)
                            {
                                if ((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_AUTO != (int)valImgMulti)
                                    sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_AUTO);		// 16 : Auto Set
                            }
                            else
                            {
                                // A null MpegBandwidth2 is treated like a non-AUTO rate, so AUTO
                                // is offered to the first stream.
                                sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_AUTO);		// 16 : Auto Set
                            }
                        }
                        // option(availables) settieng
                        if (m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegBandwidth))
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegBandwidth] = new ReadOnlyCollection<int>(sub);
                        else
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegBandwidth, new ReadOnlyCollection<int>(sub));
                        // default value settting, if current value is not included in available value
                        valImgMulti = GetValue((int)PropCamera.w.MpegBandwidth);
                        // 2560kbps sits in both lists built above, so the reset value always
                        // belongs to the list just stored.
                        if (null != valImgMulti && !IsValidPropertyValue((int)PropCamera.w.MpegBandwidth, (int)valImgMulti))
                            SetValue((int)PropCamera.w.MpegBandwidth, SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_2560kbps);
                    }
                }
                if (isImplement == this.IsSupportProperty((int)PropCamera.w.MpegBandwidth2) &&
                    isImplement == this.IsSupportProperty((int)PropCamera.w.MpegTransmissionPriority2))
                {
                    // The second stream's list does not depend on format or resolution. It starts
                    // with the eleven rates from 64kbps to 2560kbps every time this block runs.
                    imgQuality = GetValue((int)PropCamera.w.MpegTransmissionPriority2);
                    if (null != imgQuality)
                    {
                        sub = new List<int>();
                        // Bit rate has 11 kinds.
                        sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_64kbps);			// 0 : 64kbps
                        sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_96kbps);			// 1 : 96kbps
                        sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_128kbps);		// 2 : 128kbps
                        sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_256kbps);		// 3 : 256kbps
                        sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_384kbps);		// 4 : 384kbps
                        sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_512kbps);		// 5 : 512kbps
                        sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_640kbps);		// 6 : 640kbps
                        sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_896kbps);		// 7 : 896kbps
                        sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_1152kbps);		// 8 : 1152kbps
                        sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_1792kbps);		// 9 : 1792kbps
                        sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_2560kbps);		// 10 : 2560kbps
                        // If transmission priority is "Image quality priority"
                        if (1 == (int)imgQuality)
                        {
                            // If the 1st bit rate isn't Auto Set, add Auto Set to list of availables.
                            valImgMulti = GetValue((int)PropCamera.w.MpegBandwidth);
                            // This mirrors block five: AUTO is offered to the second stream only
                            // while MpegBandwidth, already checked above, is not AUTO. Example:
                            // stream one at AUTO and stream two at AUTO with priority 1 leaves
                            // AUTO out of this list, so stream two's AUTO goes to the check below.
                            if (null != valImgMulti)
                            {
                                if ((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_AUTO != (int)valImgMulti)
                                    sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_AUTO);		// 16 : Auto Set
                            }
                            else
                            {
                                // A null MpegBandwidth is treated like a non-AUTO rate, so AUTO is
                                // offered here.
                                sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_AUTO);		// 16 : Auto Set
                            }
                        }
                        // option(availables) settieng
                        if (m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegBandwidth2))
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegBandwidth2] = new ReadOnlyCollection<int>(sub);
                        else
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegBandwidth2, new ReadOnlyCollection<int>(sub));
                        // default value settting, if current value is not included in available value
                        valImgMulti = GetValue((int)PropCamera.w.MpegBandwidth2);
                        // 896kbps is one of the eleven base rates, so the reset value always
                        // belongs to the stored list.
                        if (null != valImgMulti && !IsValidPropertyValue((int)PropCamera.w.MpegBandwidth2, (int)valImgMulti))
                            SetValue((int)PropCamera.w.MpegBandwidth2, SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_896kbps);
                    }
                }
            }
            catch (Exception e)
            {
                // An exception, such as a failed (int) cast on a stored value, is written to
                // AppLog only when that log exists and is otherwise dropped. Either way the blocks
                // after the failing one are skipped for this call, and no error reaches the
                // caller.
                if (null != SharedInstance.AppLog)
                    SharedInstance.AppLog.Write(e.ToString());
            }
        }

        /// <summary>
        /// Create each property option(available property values). if this model has different option from original, its method 
        /// is overridden in each model document class.
        /// </summary>
        protected override void CreatePropertyOptions()
        {
            // Base options come first. The second-stream copies below read first-stream entries by
            // key, so those entries must already exist from the base pass or from lines above
            // them.
            base.CreatePropertyOptions();

            List<int> sub;

            // JPEG image capture mode
            sub = new List<int>();
            // Two capture modes are listed. AdjustProperties treats raw value 0 as the
            // VGA/QVGA/QQVGA case and any other value as the QVGA/QQVGA/QCIF case.
            sub.Add(0);
            sub.Add(1);
            // The ContainsKey branch replaces an existing entry and otherwise adds one, so this
            // works whether or not the base already defined the key. The same pattern repeats for
            // each list below.
            if (m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.JpegImageCaptureMode))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.JpegImageCaptureMode] = new ReadOnlyCollection<int>(sub);
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.JpegImageCaptureMode, new ReadOnlyCollection<int>(sub));

            // Image compression method
            sub = new List<int>();
            // These five compression methods replace whatever compression list the base defined
            // for this model.
            sub.Add((int)SystemAdmin.eSaImageCompression.SaImageCompressionDefault);
            sub.Add((int)SystemAdmin.eSaImageCompression.SaImageCompressionCustomJPEG);
            sub.Add((int)SystemAdmin.eSaImageCompression.SaImageCompressionStepJPEG);
            sub.Add((int)SystemAdmin.eSaImageCompression.SaImageCompressionFastJPEG);
            sub.Add((int)SystemAdmin.eSaImageCompression.SaImageCompressionFast10STEP);
            if (m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.ImgCmnImageCompression))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.ImgCmnImageCompression] = new ReadOnlyCollection<int>(sub);
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.ImgCmnImageCompression, new ReadOnlyCollection<int>(sub));

            // MPEG4 transmission priority
            sub = new List<int>();
            // AdjustProperties reads raw priority value 1 as the case where AUTO may join a
            // bit-rate list.
            sub.Add((int)SystemAdmin.MpegTransmissionPriorityKinds.MPEGPRIORITY_IMGRATE);	// 0 : Image rate priority
            sub.Add((int)SystemAdmin.MpegTransmissionPriorityKinds.MPEGPRIORITY_IMGQ);	// 1 : Image quality priority
            if (m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegTransmissionPriority))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegTransmissionPriority] = new ReadOnlyCollection<int>(sub);
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegTransmissionPriority, new ReadOnlyCollection<int>(sub));

            // MPEG4 encode format
            sub = new List<int>();
            // Initialize defaults this property to 0. AdjustProperties branches on raw value 0
            // both for the MPEG size list and for the bit-rate list.
            sub.Add((int)SystemAdmin.eSaMpegEncodeFormat.SC_ENCODEFORMAT_MPEG4);	// 0 : Encode format MPEG4
            sub.Add((int)SystemAdmin.eSaMpegEncodeFormat.SC_ENCODEFORMAT_H264); // 1 : Encode format H.264
            if (m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegVideoEncodingFormat))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegVideoEncodingFormat] = new ReadOnlyCollection<int>(sub);
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegVideoEncodingFormat, new ReadOnlyCollection<int>(sub));

            // MPEG4 target frame rate
            sub = new List<int>();
            // Eight rates from 1 to 30fps are listed. The MpegFramerate2 key is later pointed at
            // this same collection.
            sub.Add((int)SystemAdmin.MpegFrameRateKinds.MPEGFRAMERATE_1);	// 0 :  1fps
            sub.Add((int)SystemAdmin.MpegFrameRateKinds.MPEGFRAMERATE_3);	// 1 :  3fps
            sub.Add((int)SystemAdmin.MpegFrameRateKinds.MPEGFRAMERATE_6);	// 2 :  6fps
            sub.Add((int)SystemAdmin.MpegFrameRateKinds.MPEGFRAMERATE_12);	// 3 : 12fps
            sub.Add((int)SystemAdmin.MpegFrameRateKinds.MPEGFRAMERATE_15);	// 4 : 15fps
            sub.Add((int)SystemAdmin.MpegFrameRateKinds.MPEGFRAMERATE_20);	// 5 : 20fps
            sub.Add((int)SystemAdmin.MpegFrameRateKinds.MPEGFRAMERATE_25);	// 6 : 25fps
            sub.Add((int)SystemAdmin.MpegFrameRateKinds.MPEGFRAMERATE_30);	// 7 : 30fps
            if (m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegFramerate))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegFramerate] = new ReadOnlyCollection<int>(sub);
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegFramerate, new ReadOnlyCollection<int>(sub));

            // MPEG4 1 sent out combination
            // 0 : 64kbps
            // 1 : 96kbps
            // 2 : 128kbps
            // 3 : 256kbps
            // 4 : 384kbps
            // 5 : 512kbps
            // 6 : 640kbps
            // 7 : 896kbps
            // 8 : 1152kbps
            // 9 : 1792kbps
            // 10 : 2560kbps
            sub = new List<int>();
            // This eleven-rate list without AUTO is the starting list. AdjustProperties replaces
            // it whenever its support and null checks pass, choosing between this set and one that
            // ends in 14336kbps.
            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_64kbps);
            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_96kbps);
            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_128kbps);
            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_256kbps);
            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_384kbps);
            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_512kbps);
            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_640kbps);
            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_896kbps);
            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_1152kbps);
            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_1792kbps);
            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_2560kbps);
            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegBandwidth] = new ReadOnlyCollection<int>(sub);  // Set forcedly.

            // MPEG4(2nd) send
            if (m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegSend2))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegSend2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegSend];
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegSend2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegSend]);
            // MPEG4(2nd) internet mode
            if (m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegInternetMode2))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegInternetMode2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegInternetMode];
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegInternetMode2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegInternetMode]);
            // MPEG4(2nd) image size
            if (m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegResolution2))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegResolution2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegResolution];
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegResolution2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegResolution]);
            // MPEG4(2nd) Bit rate : Auto Set is added.
            sub = new List<int>();
            // The copies just above point MpegSend2, MpegInternetMode2 and MpegResolution2 at the
            // first stream's collection objects. When AdjustProperties later stores a new
            // collection for MpegResolution, MpegResolution2 keeps the one captured here. The
            // second bit rate gets its own list instead: these eleven rates plus AUTO.
            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_64kbps);
            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_96kbps);
            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_128kbps);
            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_256kbps);
            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_384kbps);
            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_512kbps);
            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_640kbps);
            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_896kbps);
            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_1152kbps);
            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_1792kbps);
            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_2560kbps);
            sub.Add((int)SystemAdmin.eSaMpeg4MaxBitRateKinds.MPEGMAXBIT_AUTO);

            // AdjustProperties rebuilds this twelve-entry list, dropping AUTO unless the second
            // priority is 1 and the first bit rate is not AUTO. The copies that follow share
            // first-stream collections for quality, priority, frame rate, refresh, delivery,
            // ports, address and TTL. MpegDeliveryType2 is later given its own list by
            // AdjustProperties.
            if (m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegBandwidth2))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegBandwidth2] = new ReadOnlyCollection<int>(sub);
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegBandwidth2, new ReadOnlyCollection<int>(sub));

            // MPEG4(2nd) image quqlity
            if (m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegQuality2))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegQuality2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegQuality];
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegQuality2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegQuality]);
            // MPEG4(2nd) transmission priority
            if (m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegTransmissionPriority2))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegTransmissionPriority2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegTransmissionPriority];
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegTransmissionPriority2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegTransmissionPriority]);
            // MPEG4(2nd) frame rate
            if (m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegFramerate2))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegFramerate2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegFramerate];
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegFramerate2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegFramerate]);
            // MPEG4(2nd) image refresh mode
            if (m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegRefreshCycle2))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegRefreshCycle2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegRefreshCycle];
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegRefreshCycle2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegRefreshCycle]);
            // MPEG4(2nd) send mode
            if (m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegDeliveryType2))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegDeliveryType2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegDeliveryType];
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegDeliveryType2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegDeliveryType]);
            // MPEG4(2nd) unicast image port
            if (m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegUnicastImagePort2))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegUnicastImagePort2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegUnicastImagePort];
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegUnicastImagePort2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegUnicastImagePort]);
            // MPEG4(2nd) unicast audio port
            if (m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegUnicastAudioPort2))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegUnicastAudioPort2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegUnicastAudioPort];
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegUnicastAudioPort2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegUnicastAudioPort]);
            // MPEG4(2nd) multicast address
            if (m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegMulticastAddr2))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastAddr2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastAddr];
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegMulticastAddr2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastAddr]);
            // MPEG4(2nd) multicast image port
            if (m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegMulticastPort2))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastPort2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastPort];
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegMulticastPort2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastPort]);
            // MPEG4(2nd) multicast TTL
            if (m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.MpegMulticastTtl2))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastTtl2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastTtl];
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.MpegMulticastTtl2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.MpegMulticastTtl]);
            // VMD detection sensitivity : 15 levels
            sub = new List<int>();
            // Fifteen levels are listed. The SC_DETECT_8 default that Initialize gives area 0 is
            // the eighth entry.
            sub.Add((int)SystemAdmin.eSaDetectSensitiveKinds.SC_DETECT_LEVEL_1);			// 0 : Level 1
            sub.Add((int)SystemAdmin.eSaDetectSensitiveKinds.SC_DETECT_LEVEL_2);			// 1 : Level 2
            sub.Add((int)SystemAdmin.eSaDetectSensitiveKinds.SC_DETECT_LEVEL_3);			// 2 : Level 3
            sub.Add((int)SystemAdmin.eSaDetectSensitiveKinds.SC_DETECT_LEVEL_4);			// 3 : Level 4
            sub.Add((int)SystemAdmin.eSaDetectSensitiveKinds.SC_DETECT_LEVEL_5);			// 4 : Level 5
            sub.Add((int)SystemAdmin.eSaDetectSensitiveKinds.SC_DETECT_LEVEL_6);			// 5 : Level 6
            sub.Add((int)SystemAdmin.eSaDetectSensitiveKinds.SC_DETECT_7);				// 6 : Level 7
            sub.Add((int)SystemAdmin.eSaDetectSensitiveKinds.SC_DETECT_8);				// 7 : Level 8
            sub.Add((int)SystemAdmin.eSaDetectSensitiveKinds.SC_DETECT_9);				// 8 : Level 9
            sub.Add((int)SystemAdmin.eSaDetectSensitiveKinds.SC_DETECT_10);				// 9 : Level 10
            sub.Add((int)SystemAdmin.eSaDetectSensitiveKinds.SC_DETECT_11);				// 10 : Level 11
            sub.Add((int)SystemAdmin.eSaDetectSensitiveKinds.SC_DETECT_12);				// 11 : Level 12
            sub.Add((int)SystemAdmin.eSaDetectSensitiveKinds.SC_DETECT_13);				// 12 : Level 13
            sub.Add((int)SystemAdmin.eSaDetectSensitiveKinds.SC_DETECT_14);				// 13 : Level 14
            sub.Add((int)SystemAdmin.eSaDetectSensitiveKinds.SC_DETECT_15);				// 14 : Level 15
            if (m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.AlarmVmdAreaDetectSensitive))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.AlarmVmdAreaDetectSensitive] = new ReadOnlyCollection<int>(sub);
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.AlarmVmdAreaDetectSensitive, new ReadOnlyCollection<int>(sub));

            // Audio sensitivity : 0 ~ 5
            sub = new List<int>();
            // Six levels run from SCAUDIO_SENS_1 to SCAUDIO_SENS_6, which the heading above
            // numbers 0 to 5.
            sub.Add((int)SystemAdmin.AudioSensKinds.SCAUDIO_SENS_1);		// 0 : Level 1
            sub.Add((int)SystemAdmin.AudioSensKinds.SCAUDIO_SENS_2);		// 1 : Level 2
            sub.Add((int)SystemAdmin.AudioSensKinds.SCAUDIO_SENS_3);		// 2 : Level 3
            sub.Add((int)SystemAdmin.AudioSensKinds.SCAUDIO_SENS_4);		// 3 : Level 4
            sub.Add((int)SystemAdmin.AudioSensKinds.SCAUDIO_SENS_5);		// 4 : Level 5
            sub.Add((int)SystemAdmin.AudioSensKinds.SCAUDIO_SENS_6);		// 5 : Level 6
            if (m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(PropCamera.w.AudioSens))
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][PropCamera.w.AudioSens] = new ReadOnlyCollection<int>(sub);
            else
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(PropCamera.w.AudioSens, new ReadOnlyCollection<int>(sub));
        }

        /// <summary>
        /// Create Property Attribute Table. This method must be overridden on each model.
        /// </summary>
        protected override void CreatePropertyAttributeTable()
        {
            // Comparing against this true value makes the test below equivalent to ContainsKey
            // itself.
            bool isImplement = true;	// for only developping

            // The base attribute table is built first. Only the AlarmVmdArea entry is replaced or
            // added here.
            base.CreatePropertyAttributeTable();

            // Alarm VMD Areas
            DevicePropertyAttribute attribute;
            // The attribute receives (0,0) and then (639,479), the same corner values in the same
            // order that Initialize passes for VMD area 0, whatever the variable names suggest.
            Point ptPosDefault = new Point(640 - 1, 480 - 1);
            Point ptSizeDefault = new Point(0, 0);
            attribute = new DevicePropertyAttribute(DevicePropertyAttribute.Attributes.ClassVmdArea, ptSizeDefault, ptPosDefault);
            // Replacing or adding keeps one attribute per key, so any base entry for AlarmVmdArea
            // is overwritten by this one.
            if (isImplement == m_PropertyAttributeHash.ContainsKey((int)PropCamera.w.AlarmVmdArea))
                m_PropertyAttributeHash[(int)PropCamera.w.AlarmVmdArea] = attribute;
            else
                m_PropertyAttributeHash.Add((int)PropCamera.w.AlarmVmdArea, attribute);
        }
    }	// end of PropCameraSP102
}	// end of Lorvolin.Bus.AdminConsole.AcDocument
