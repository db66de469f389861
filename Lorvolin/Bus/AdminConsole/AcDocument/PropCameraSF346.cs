/*
 * Describes one camera model's configurable properties for the admin console by specialising
 * PropCameraNP502Latest: it pins the model number, writes a fixed set of default values, builds
 * the per-model lists of allowed option values and keeps dependent options consistent.
 * CreatePropertyOptions and CreatePropertyAttributeTable fill m_OptionsByModel and
 * m_PropertyAttributeHash, each calling the base version first and then replacing or adding
 * entries for this model. Initialize runs the base initialisation, overwrites chosen values
 * through SetValue and ends by calling AdjustProperties. AdjustProperties(int) rebuilds the option
 * lists that depend on other current values and resets any value that its new list no longer
 * allows.
 */
using System;
using System.Net;
using System.Drawing;
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// Propertiesから切り出したStaticな考慮不要なメンバを定義したクラス
    /// </summary>
    public class PropCameraSF346 : PropCameraNP502Latest
    {
        // 機種No
        public override int ModelNo
        {
            // Returns the constant 60, so every m_OptionsByModel lookup in this class, which casts
            // ModelNo to SystemAdmin.ModelCamera, uses the same model key.
            get { return 60; }
            // Assignments are discarded, so the model number stays 60 even when the base sets it;
            // the modelNo argument of Initialize is only passed on to the base.
            set { return; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PropCameraSF346(int c)
            : base()
        {
            // The argument c is never read, so this overload behaves the same as the parameterless
            // constructor.
            return;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PropCameraSF346()
            : base()
        {
            return;
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public override void Initialize(int modelNo)
        {
            // The base writes its own defaults first, and the values set below then override the
            // ones this model needs to differ, so this call must stay ahead of them.
            base.Initialize(modelNo);
            // The flag stays false while the defaults below are written and becomes true again
            // only at the end, so any code that reads m_bInitialized sees the object as not ready
            // during the resets.
            m_bInitialized = false;

            #region パネルサイズによって違う初期値があるので(現状のところ)強制リセット
            //[サブボックス]
            //センサー
            SetValue((int)PropCamera.eDevicesPropertyIndex.JpegResolution, (int)0);
            // JpegResolution was just set to 0, which makes AdjustProperties offer capture modes
            // {0,1,2}; eSa640 is also the value that method falls back to when the capture mode is
            // not allowed.
            SetValue((int)PropCamera.eDevicesPropertyIndex.ImageCaptureMode, (int)SystemAdmin.eSaImageCaptureSizeKinds.eSa640);
            //画像配信チャンネル1
            //Mp4設定最大ビットレート
            SetValue((int)PropCamera.eDevicesPropertyIndex.MpegBandwidth, SystemAdmin.eSaMpeg4MaxBitRateKinds.eSaMp4Mb10);
            //送信方法
            SetValue((int)PropCamera.eDevicesPropertyIndex.MpegTransmissionPriority, SystemAdmin.MpegTransmissionPriorityKinds.eMpegFrameRate);
            //最大フレームレート
            SetValue((int)PropCamera.eDevicesPropertyIndex.MpegFramerate, SystemAdmin.MpegFrameRateKinds.eMpeg05fps);
            //画質
            SetValue((int)PropCamera.eDevicesPropertyIndex.MpegQuality, SystemAdmin.eSaImageQualityKinds.eSaQualityNormal);
            //符号化間引きフレーム（I）
            SetValue((int)PropCamera.eDevicesPropertyIndex.MpegRefreshCycle, SystemAdmin.eSaMpegRefreshCycles.eSaMpegRef02);
            //配信方法
            SetValue((int)PropCamera.eDevicesPropertyIndex.MpegDeliveryType, SystemAdmin.eSaMpegDeliveryTypes.eSaMp4UniCast);
            //通常時映像配信ポート
            SetValue((int)PropCamera.eDevicesPropertyIndex.MpegUnicastImagePort, (int)32004);
            //通常時音声配信ポート
            SetValue((int)PropCamera.eDevicesPropertyIndex.MpegUnicastAudioPort, (int)33004);
            //マルチキャストアドレス
            SetValue((int)PropCamera.eDevicesPropertyIndex.MpegMulticastAddr, new IPAddress(ConvertIp.ToByteArray("239.192.0.20")));
            //マルチキャスト映像配信ポート
            SetValue((int)PropCamera.eDevicesPropertyIndex.MpegMulticastPort, (int)37004);
            //マルチキャストTTL
            SetValue((int)PropCamera.eDevicesPropertyIndex.MpegMulticastTtl, (int)16);
            //送信制限
            SetValue((int)PropCamera.eDevicesPropertyIndex.MpegInternetMode, SystemAdmin.eSaOnOffKinds.eOff);
            //送信有無
            SetValue((int)PropCamera.eDevicesPropertyIndex.MpegSend, SystemAdmin.eSaOnOffKinds.eOn);

            //画像配信チャンネル2
            //画像サイズ
            SetValue((int)PropCamera.eDevicesPropertyIndex.MpegResolution2, SystemAdmin.eSaImageCaptureSizeKinds.eSa4Cif);
            //MP4設定最大ビットレート
            SetValue((int)PropCamera.eDevicesPropertyIndex.MpegBandwidth2, SystemAdmin.eSaMpeg4MaxBitRateKinds.eSaMp4Mb7);
            //画像サイズ
            SetValue((int)PropCamera.eDevicesPropertyIndex.MpegResolution2, SystemAdmin.eSaImageCaptureSizeKinds.eSa4Cif);
            //送信方法
            SetValue((int)PropCamera.eDevicesPropertyIndex.MpegTransmissionPriority2, SystemAdmin.MpegTransmissionPriorityKinds.eMpegFrameRate);
            //最大フレームレート
            SetValue((int)PropCamera.eDevicesPropertyIndex.MpegFramerate2, SystemAdmin.MpegFrameRateKinds.eMpeg05fps);
            //画質
            SetValue((int)PropCamera.eDevicesPropertyIndex.MpegQuality2, SystemAdmin.eSaImageQualityKinds.eSaQualityNormal);
            //符号化間引きフレーム（1）
            SetValue((int)PropCamera.eDevicesPropertyIndex.MpegRefreshCycle2, SystemAdmin.eSaMpegRefreshCycles.eSaMpegRef02);
            //配信方法
            SetValue((int)PropCamera.eDevicesPropertyIndex.MpegDeliveryType2, SystemAdmin.eSaMpegDeliveryTypes.eSaMp4UniCast);
            //通常時映像配信ポート
            SetValue((int)PropCamera.eDevicesPropertyIndex.MpegUnicastImagePort2, (int)32004);
            //通常時音声配信ポート
            SetValue((int)PropCamera.eDevicesPropertyIndex.MpegUnicastAudioPort2, (int)33004);
            //マルチキャストアドレス
            SetValue((int)PropCamera.eDevicesPropertyIndex.MpegMulticastAddr2, new IPAddress(ConvertIp.ToByteArray("239.192.0.21")));
            //マルチキャスト映像配信ポート2
            SetValue((int)PropCamera.eDevicesPropertyIndex.MpegMulticastPort2, (int)37004);
            //マルチキャストTTL2
            SetValue((int)PropCamera.eDevicesPropertyIndex.MpegMulticastTtl2, (int)16);

            //映像符号化フォーマット
            SetValue((int)PropCamera.eDevicesPropertyIndex.MpegVideoEncodingFormat, (int)0);

            //[アラームサブボックス]
            //アラームＶＭＤエリア1画面指定
            Point lt;
            // The corners (0,0) and (639,479) are the inclusive pixel bounds of a 640 by 480
            // frame, the same rectangle given to the AlarmVmdArea attribute in
            // CreatePropertyAttributeTable.
            Point rb = new Point(639, 479);
            lt = new Point(0, 0);
            // The extra argument 0 is passed as the index for both this area and the sensitivity
            // below, so both writes target the same entry of these indexed properties.
            SetValue((int)PropCamera.eDevicesPropertyIndex.AlarmVmdArea, 0, new AlarmVmdArea(lt, rb));
            // The options for this sensitivity are the fifteen values 0 to 14 that
            // CreatePropertyOptions stores for AlarmVmdAreaDetectSensitive.
            SetValue((int)PropCamera.eDevicesPropertyIndex.AlarmVmdAreaDetectSensitive, 0, SystemAdmin.eSaDetectSensitiveKinds.eSa7);
            #endregion

            // Set back to true only after every reset above has been written.
            m_bInitialized = true;
            // Runs only after all defaults are written and the flag is true again, so any
            // dependency adjustment it makes works on the reset values.
            AdjustProperties();
        }

        /// <summary>
        /// ModelNo毎にProperty間の依存関係を調整する
        /// </summary>
        public override void AdjustProperties(int adjustTriggerPropertyType)
        {
            // Every support and ContainsKey test below compares against this true value, so each
            // reads simply as "is supported" or "already has an entry".
            bool modelCheck = true;	//機種チェックの有無

            // The base adjustments run first and outside the try block, so their exceptions reach
            // the caller, while the model-specific rules below may overwrite option lists the base
            // has just stored.
            base.AdjustProperties(adjustTriggerPropertyType);

            // Each block follows one pattern: read the controlling value, build the allowed list,
            // store it for this model, then reset the dependent value if IsValidPropertyValue
            // rejects it. The blocks run in order, so later blocks read values already corrected
            // by earlier ones.
            try
            {
                // Each block gives this variable a new list before filling it; ReadOnlyCollection
                // wraps the list it is given rather than copying it, so a fresh list keeps stored
                // entries from sharing one backing list.
                List<int> objList = new List<int>();

                //[センサーの画像サイズ]
                if ((modelCheck == IsSupportProperty(ModelNo, (int)eDevicesPropertyIndex.ImageCaptureMode))
                 && (modelCheck == IsSupportProperty((int)eDevicesPropertyIndex.JpegResolution)))
                {
                    // If either property is unsupported, or JpegResolution reads null, the
                    // capture-mode list and value are left as they are.
                    object videoFormat = GetValue((int)eDevicesPropertyIndex.JpegResolution);
                    if (null != videoFormat)
                    {
                        objList = new List<int>();
                        // Example: JpegResolution 0 allows capture modes {0,1,2}; any other value
                        // allows {1,2,3}, so a capture mode of 0 left over from resolution 0
                        // becomes invalid once JpegResolution changes.
                        if (0 == (int)videoFormat)
                        {
                            objList.Add(0);	//720*480
                            objList.Add(1);	//640*480
                            objList.Add(2);	//320*240
                        }
                        else
                        {
                            objList.Add(1);	//720*576
                            objList.Add(2);	//640*480
                            objList.Add(3);	//320*240
                        }

                        // An existing entry is overwritten and a missing one is added, so repeated
                        // calls keep one entry per property for this model.
                        if (modelCheck == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(eDevicesPropertyIndex.ImageCaptureMode))
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.ImageCaptureMode] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(objList);
                        }
                        else
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(eDevicesPropertyIndex.ImageCaptureMode, new System.Collections.ObjectModel.ReadOnlyCollection<int>(objList));
                        }

                        // The current capture mode is tested only after the new list is stored;
                        // with JpegResolution 1 and capture mode 0, 0 is not in {1,2,3} and the
                        // value is forced to eSa640.
                        object imageCaptureMode = GetValue((int)eDevicesPropertyIndex.ImageCaptureMode);
                        if ((null != imageCaptureMode) && (false == IsValidPropertyValue((int)eDevicesPropertyIndex.ImageCaptureMode, (int)imageCaptureMode)))
                        {
                            //センサーのデフォルトに強制変更(630)
                            SetValue((int)eDevicesPropertyIndex.ImageCaptureMode, SystemAdmin.eSaImageCaptureSizeKinds.eSa640 /*640*480*/);
                        }
                    }
                }

                //[画像配信チャンネル1の画像サイズ]
                if ((modelCheck == IsSupportProperty((int)eDevicesPropertyIndex.MpegResolution))
                 && (modelCheck == IsSupportProperty((int)eDevicesPropertyIndex.MpegVideoEncodingFormat)))
                {
                    // Channel 1's image size depends on MpegVideoEncodingFormat, whose options set
                    // in CreatePropertyOptions are 0 and 1.
                    object videoFormat = GetValue((int)eDevicesPropertyIndex.MpegVideoEncodingFormat);
                    if (null != videoFormat)
                    {
                        objList = new List<int>();
                        // Format 0 allows sizes {0,1,2}; any other format drops size 2 and leaves
                        // {0,1}.
                        if (0 == (int)videoFormat)
                        {
                            objList.Add(0);	//720*480
                            objList.Add(1);	//640*480
                            objList.Add(2);	//320*240
                        }
                        else
                        {
                            objList.Add(0);	//720*576
                            objList.Add(1);	//640*480
                        }

                        if (modelCheck == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(eDevicesPropertyIndex.MpegResolution))
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegResolution] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(objList);
                        }
                        else
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(eDevicesPropertyIndex.MpegResolution, new System.Collections.ObjectModel.ReadOnlyCollection<int>(objList));
                        }

                        // Example: format 1 with MpegResolution 2 fails the test and the size is
                        // reset to eSa4Cif. This block runs before the bitrate block, which reads
                        // MpegResolution and so sees the corrected size.
                        object mpegResolution = GetValue((int)eDevicesPropertyIndex.MpegResolution);
                        if ((null != mpegResolution) && (false == IsValidPropertyValue((int)eDevicesPropertyIndex.MpegResolution, (int)mpegResolution)))
                        {
                            //デフォルトに強制変更
                            SetValue((int)eDevicesPropertyIndex.MpegResolution, SystemAdmin.eSaImageCaptureSizeKinds.eSa4Cif);
                        }
                    }
                }

                //[画像配信チャンネル１の配信方式]
                if ((modelCheck == IsSupportProperty((int)eDevicesPropertyIndex.MpegDeliveryType))
                 && (modelCheck == IsSupportProperty((int)eDevicesPropertyIndex.ImageCompression)))
                {
                    object valueCategory;
                    // Channel 1's delivery type depends on ImageCompression: 0 allows {0,1,2} and
                    // any other value allows only {0}.
                    valueCategory = GetValue((int)eDevicesPropertyIndex.ImageCompression);
                    if (null != valueCategory)
                    {
                        objList = new List<int>();
                        if (0 == (int)valueCategory)
                        {
                            objList.Add(0);
                            objList.Add(1);
                            objList.Add(2);
                        }
                        else
                        {
                            objList.Add(0);
                        }

                        if (modelCheck == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(eDevicesPropertyIndex.MpegDeliveryType))
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegDeliveryType] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(objList);
                        }
                        else
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(eDevicesPropertyIndex.MpegDeliveryType, new System.Collections.ObjectModel.ReadOnlyCollection<int>(objList));
                        }

                        object mpegDeliveryType = GetValue((int)eDevicesPropertyIndex.MpegDeliveryType);
                        // A delivery type of 1 or 2 under a non-zero ImageCompression is rejected
                        // here and replaced with eSaMp4UniCast.
                        if ((null != mpegDeliveryType) && (false == IsValidPropertyValue((int)eDevicesPropertyIndex.MpegDeliveryType, (int)mpegDeliveryType)))
                        {
                            //デフォルト(MP4Uni)に強制変更(56)
                            SetValue((int)eDevicesPropertyIndex.MpegDeliveryType, SystemAdmin.eSaMpegDeliveryTypes.eSaMp4UniCast /*MP4Uni*/);
                        }
                    }
                }

                //[画像配信チャンネル２の配信方式]
                if ((modelCheck == IsSupportProperty((int)eDevicesPropertyIndex.MpegDeliveryType2))
                 && (modelCheck == IsSupportProperty((int)eDevicesPropertyIndex.MpegInternetMode)))
                {
                    object valueCategory;
                    // Channel 2's delivery type is driven by MpegInternetMode, the channel 1
                    // property, not by MpegInternetMode2; 0 allows {0,1,2} and any other value
                    // allows only {0}.
                    valueCategory = GetValue((int)eDevicesPropertyIndex.MpegInternetMode);
                    if (null != valueCategory)
                    {
                        objList = new List<int>();
                        if (0 == (int)valueCategory)
                        {
                            objList.Add(0);
                            objList.Add(1);
                            objList.Add(2);
                        }
                        else
                        {
                            objList.Add(0);
                        }

                        if (modelCheck == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(eDevicesPropertyIndex.MpegDeliveryType2))
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegDeliveryType2] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(objList);
                        }
                        else
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(eDevicesPropertyIndex.MpegDeliveryType2, new System.Collections.ObjectModel.ReadOnlyCollection<int>(objList));
                        }

                        object mpegDeliveryType2 = GetValue((int)eDevicesPropertyIndex.MpegDeliveryType2);
                        // As for channel 1, a value missing from the new list falls back to
                        // eSaMp4UniCast.
                        if ((null != mpegDeliveryType2) && (false == IsValidPropertyValue((int)eDevicesPropertyIndex.MpegDeliveryType2, (int)mpegDeliveryType2)))
                        {
                            //デフォルトに強制変更(56)
                            SetValue((int)eDevicesPropertyIndex.MpegDeliveryType2, SystemAdmin.eSaMpegDeliveryTypes.eSaMp4UniCast /*MP4Uni*/);
                        }
                    }
                }

                //[[画像配信チャンネル１のMP4送信ビットレート]
                if ((modelCheck == IsSupportProperty((int)eDevicesPropertyIndex.MpegBandwidth))
                 && (modelCheck == IsSupportProperty((int)eDevicesPropertyIndex.MpegVideoEncodingFormat))
                 && (modelCheck == IsSupportProperty((int)eDevicesPropertyIndex.MpegResolution))
                 && (modelCheck == IsSupportProperty((int)eDevicesPropertyIndex.MpegTransmissionPriority)))
                {
                    // valueUse16 will hold the other channel's bitrate, and it is read only when
                    // the transmission priority permits the 16 option.
                    object valueFormat, mpegResolution, valueUse16, valuePriority;
                    valueFormat = GetValue((int)eDevicesPropertyIndex.MpegVideoEncodingFormat);
                    mpegResolution = GetValue((int)eDevicesPropertyIndex.MpegResolution);
                    valuePriority = GetValue((int)eDevicesPropertyIndex.MpegTransmissionPriority);

                    // If any of the three controlling values is null, the whole block is skipped
                    // and the stored bitrate list and value stay as they were.
                    if ((null != valueFormat) && (null != mpegResolution) && (null != valuePriority))
                    {
                        objList = new List<int>();
                        // Format 0 with size 2 drops options 0 and 1 and adds 14, giving
                        // {2,…,10,14}; every other combination gives {0,…,10}. Both lists contain
                        // 10, the fallback used below.
                        if ((0 == (int)valueFormat) && (2 == (int)mpegResolution))
                        {
                            objList = new List<int>();
                            objList.Add(2);	//2Mb
                            objList.Add(3);	//3Mb
                            objList.Add(4);	//4Mb
                            objList.Add(5);	//5Mb
                            objList.Add(6);	//6Mb
                            objList.Add(7);	//7Mb
                            objList.Add(8);	//8Mb
                            objList.Add(9);	//9Mb
                            objList.Add(10);	//10Mb
                            objList.Add(14);
                        }
                        else
                        {
                            objList = new List<int>();
                            objList.Add(0);	//制限なし
                            objList.Add(1);
                            objList.Add(2);	//2Mb
                            objList.Add(3);	//3Mb
                            objList.Add(4);	//4Mb
                            objList.Add(5);	//5Mb
                            objList.Add(6);	//6Mb
                            objList.Add(7);	//7Mb
                            objList.Add(8);	//8Mb
                            objList.Add(9);	//9Mb
                            objList.Add(10);	//10Mb
                        }

                        // Priority 1 is the second entry of the MpegTransmissionPriority list from
                        // CreatePropertyOptions. Only then is 16 offered, and only if channel 2's
                        // bitrate is null or not 16, so when both bitrate blocks run to the end
                        // the two channels cannot both keep 16.
                        if ((1 == (int)valuePriority))
                        {
                            //Max設定(この場合は従う)
                            valueUse16 = GetValue((int)eDevicesPropertyIndex.MpegBandwidth2);
                            if (null != valueUse16)
                            {
                                if (16 != (int)valueUse16)
                                {
                                    objList.Add(16);	//16Mb
                                }
                            }
                            else
                            {
                                objList.Add(16);	//16Mb
                            }
                        }

                        if (modelCheck == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(eDevicesPropertyIndex.MpegBandwidth))
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegBandwidth] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(objList);
                        }
                        else
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(eDevicesPropertyIndex.MpegBandwidth, new System.Collections.ObjectModel.ReadOnlyCollection<int>(objList));
                        }

                        // Example: both priorities 1 and both bitrates 16: channel 1's list lacks
                        // 16, so it is reset to eSaMp4Mb10; channel 2's block then reads 10 on
                        // channel 1, keeps 16 in its list and leaves channel 2 at 16.
                        object mpegBandwidth = GetValue((int)eDevicesPropertyIndex.MpegBandwidth);
                        if ((null != mpegBandwidth) && (false == IsValidPropertyValue((int)eDevicesPropertyIndex.MpegBandwidth, (int)mpegBandwidth)))
                        {
                            //デフォルトに強制変更
                            SetValue((int)eDevicesPropertyIndex.MpegBandwidth, SystemAdmin.eSaMpeg4MaxBitRateKinds.eSaMp4Mb10 /*10Mb*/);
                        }
                    }
                }

                //[[画像配信チャンネル２のMP4送信ビットレート]
                if ((modelCheck == IsSupportProperty((int)eDevicesPropertyIndex.MpegBandwidth2))
                 && (modelCheck == IsSupportProperty((int)eDevicesPropertyIndex.MpegTransmissionPriority2)))
                {
                    object mpegSendPriority, valueUse16;
                    // Channel 2's bitrate list ignores format and size: it is always {0,…,10},
                    // plus 16 under the same priority rule, this time checked against channel 1's
                    // bitrate.
                    mpegSendPriority = GetValue((int)eDevicesPropertyIndex.MpegTransmissionPriority2);

                    if (null != mpegSendPriority)
                    {
                        objList = new List<int>();
                        objList.Add(0);	//制限なし
                        objList.Add(1);
                        objList.Add(2);	//2Mb
                        objList.Add(3);	//3Mb
                        objList.Add(4);	//4Mb
                        objList.Add(5);	//5Mb
                        objList.Add(6);	//6Mb
                        objList.Add(7);	//7Mb
                        objList.Add(8);	//8Mb
                        objList.Add(9);	//9Mb
                        objList.Add(10);	//10Mb

                        if ((1 == (int)mpegSendPriority))
                        {
                            //Max設定(この場合は従う)
                            valueUse16 = GetValue((int)eDevicesPropertyIndex.MpegBandwidth);
                            if (null != valueUse16)
                            {
                                if (16 != (int)valueUse16)
                                {
                                    objList.Add(16);	//16Mb
                                }
                            }
                            else
                            {
                                objList.Add(16);	//16Mb
                            }
                        }

                        if (modelCheck == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(eDevicesPropertyIndex.MpegBandwidth2))
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegBandwidth2] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(objList);
                        }
                        else
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(eDevicesPropertyIndex.MpegBandwidth2, new System.Collections.ObjectModel.ReadOnlyCollection<int>(objList));
                        }

                        // A value missing from the list falls back to eSaMp4Mb7, which is in the
                        // base list whatever the priority.
                        object mpegBandwidth2 = GetValue((int)eDevicesPropertyIndex.MpegBandwidth2);
                        if ((null != mpegBandwidth2) && (false == IsValidPropertyValue((int)eDevicesPropertyIndex.MpegBandwidth2, (int)mpegBandwidth2)))
                        {
                            //デフォルトに強制変更
                            SetValue((int)eDevicesPropertyIndex.MpegBandwidth2, SystemAdmin.eSaMpeg4MaxBitRateKinds.eSaMp4Mb7 /*7Mb*/);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Any exception stops the remaining blocks, so their lists and values stay as they
                // were; it is logged only when AppLog is set and is never rethrown.
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.Write(exc.ToString());
                }
            }
        }

        /// <summary>
        /// メンバ変数で使用するClassライブラリ内でStaticな項目用のインスタンスを作成します。
        /// </summary>
        protected override void CreatePropertyOptions()
        {
            // Declared const here, so each comparison against it is a plain ContainsKey test.
            const bool modelCheck = true;	//機種チェックの有無

            // The base builds its lists first; each entry below then replaces or adds to them, and
            // the channel 2 copies further down read channel 1 entries by indexer, so those keys
            // are expected to be present for this model already.
            base.CreatePropertyOptions();

            //センサー
            List<int> objList = new List<int>();
            // JpegImageCaptureMode gets two options, 0 and 1.
            objList.Add(0);	//フル解像度
            objList.Add(1);	//高解像度
            if (modelCheck == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(eDevicesPropertyIndex.JpegImageCaptureMode))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.JpegImageCaptureMode] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(objList);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(eDevicesPropertyIndex.JpegImageCaptureMode, new System.Collections.ObjectModel.ReadOnlyCollection<int>(objList));
            }

            //[画質情報]
            //画像圧縮方法
            objList = new List<int>();
            // The compression list leaves out 1 and offers {0,2,3,4,5}.
            objList.Add(0);
            objList.Add(2);
            objList.Add(3);
            objList.Add(4);
            objList.Add(5);
            if (modelCheck == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(eDevicesPropertyIndex.ImgCmnImageCompression))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.ImgCmnImageCompression] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(objList);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(eDevicesPropertyIndex.ImgCmnImageCompression, new System.Collections.ObjectModel.ReadOnlyCollection<int>(objList));
            }

            //送信方法
            objList = new List<int>();
            // Value 1 in this list is the priority that AdjustProperties tests before it offers
            // the 16 bitrate on either channel.
            objList.Add(0);	//フレームレート
            objList.Add(1);	//ビットレート
            if (modelCheck == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(eDevicesPropertyIndex.MpegTransmissionPriority))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegTransmissionPriority] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(objList);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(eDevicesPropertyIndex.MpegTransmissionPriority, new System.Collections.ObjectModel.ReadOnlyCollection<int>(objList));
            }

            //映像符号化フォーマット
            objList = new List<int>();
            // With only these two options, a stored format that is in the list and not 0 is 1,
            // which is what the else branch of the channel 1 size rule in AdjustProperties
            // handles.
            objList.Add(0);	//VGA
            objList.Add(1);	//本体設定値に従う
            if (modelCheck == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(eDevicesPropertyIndex.MpegVideoEncodingFormat))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegVideoEncodingFormat] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(objList);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(eDevicesPropertyIndex.MpegVideoEncodingFormat, new System.Collections.ObjectModel.ReadOnlyCollection<int>(objList));
            }

            //最大フレームレート
            objList = new List<int>();
            // Eight frame-rate options, 0 to 7; channel 2 later shares this list.
            objList.Add(0);
            objList.Add(1);
            objList.Add(2);
            objList.Add(3);
            objList.Add(4);
            objList.Add(5);
            objList.Add(6);
            objList.Add(7);
            if (modelCheck == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(eDevicesPropertyIndex.MpegFramerate))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegFramerate] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(objList);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(eDevicesPropertyIndex.MpegFramerate, new System.Collections.ObjectModel.ReadOnlyCollection<int>(objList));
            }

            //MP4最大ビットレート
            objList = new List<int>();
            // Channel 1's starting bitrate list is {0,…,10} without 16; AdjustProperties replaces
            // it with a list derived from format, size and priority.
            objList.Add(0);	//制限なし
            objList.Add(1);
            objList.Add(2);	//2Mb
            objList.Add(3);	//3Mb
            objList.Add(4);	//4Mb
            objList.Add(5);	//5Mb
            objList.Add(6);	//6Mb
            objList.Add(7);	//7Mb
            objList.Add(8);	//8Mb
            objList.Add(9);	//9Mb
            objList.Add(10);	//10Mb
            // Written by direct indexer assignment instead of the ContainsKey and Add pair used
            // for the other entries.
            m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegBandwidth] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(objList);

            //送信有無(画像配信チャンネル２)
            if (modelCheck == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(eDevicesPropertyIndex.MpegSend2))
            {
                // Channel 2 entries from here on reuse the same ReadOnlyCollection object as the
                // matching channel 1 entry, not a copy; replacing a channel 1 entry later, as
                // AdjustProperties does for MpegResolution, does not change the channel 2 entry.
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegSend2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegSend];//eSaOnOff
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(eDevicesPropertyIndex.MpegSend2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegSend]);
            }
            //送信制限(画像配信チャンネル２)
            if (modelCheck == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(eDevicesPropertyIndex.MpegInternetMode2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegInternetMode2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegInternetMode];//eSaOnOff
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(eDevicesPropertyIndex.MpegInternetMode2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegInternetMode]);
            }

            //画像サイズ(画像配信チャンネル２)
            if (modelCheck == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(eDevicesPropertyIndex.MpegResolution2))
            {
                // Channel 2's size list is channel 1's list as it stands at this point;
                // AdjustProperties never rebuilds MpegResolution2, so it keeps this list while
                // channel 1's follows the encoding format.
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegResolution2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegResolution];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(eDevicesPropertyIndex.MpegResolution2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegResolution]);
            }

            //MP4設定最大ビットレート(画像配信チャンネル２)
            objList = new List<int>();
            // Unlike channel 1's starting list, this one holds 16 from the start; AdjustProperties
            // later rebuilds it and offers 16 only under priority 1.
            objList.Add(0);	//制限なし
            objList.Add(1);
            objList.Add(2);	//2Mb
            objList.Add(3);	//3Mb
            objList.Add(4);	//4Mb
            objList.Add(5);	//5Mb
            objList.Add(6);	//6Mb
            objList.Add(7);	//7Mb
            objList.Add(8);	//8Mb
            objList.Add(9);	//9Mb
            objList.Add(10);	//10Mb
            objList.Add(16);	//16Mb
            if (modelCheck == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(eDevicesPropertyIndex.MpegBandwidth2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegBandwidth2] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(objList);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(eDevicesPropertyIndex.MpegBandwidth2, new System.Collections.ObjectModel.ReadOnlyCollection<int>(objList));
            }

            //画質(画像配信チャンネル２)
            if (modelCheck == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(eDevicesPropertyIndex.MpegQuality2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegQuality2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegQuality];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(eDevicesPropertyIndex.MpegQuality2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegQuality]);
            }

            //送信方法(画像配信チャンネル２)
            if (modelCheck == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(eDevicesPropertyIndex.MpegTransmissionPriority2))
            {
                // Channel 2 shares channel 1's {0,1} priority list, so priority 1 means the same
                // thing in both bitrate rules of AdjustProperties.
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegTransmissionPriority2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegTransmissionPriority];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(eDevicesPropertyIndex.MpegTransmissionPriority2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegTransmissionPriority]);
            }

            //最大フレームレート(画像配信チャンネル２)
            if (modelCheck == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(eDevicesPropertyIndex.MpegFramerate2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegFramerate2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegFramerate];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(eDevicesPropertyIndex.MpegFramerate2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegFramerate]);
            }

            //符号間引き(1)(画像配信チャンネル２)
            if (modelCheck == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(eDevicesPropertyIndex.MpegRefreshCycle2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegRefreshCycle2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegRefreshCycle];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(eDevicesPropertyIndex.MpegRefreshCycle2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegRefreshCycle]);
            }

            //配信方式(画像配信チャンネル２)
            if (modelCheck == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(eDevicesPropertyIndex.MpegDeliveryType2))
            {
                // This starting list is replaced in AdjustProperties by one derived from the
                // MpegInternetMode value.
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegDeliveryType2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegDeliveryType];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(eDevicesPropertyIndex.MpegDeliveryType2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegDeliveryType]);
            }

            //通常時映像配信ポート(画像配信チャンネル２)
            if (modelCheck == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(eDevicesPropertyIndex.MpegUnicastImagePort2))
            {
                // The ports, multicast address and TTL for channel 2 take their option entries
                // from channel 1 in the same shared way.
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegUnicastImagePort2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegUnicastImagePort];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(eDevicesPropertyIndex.MpegUnicastImagePort2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegUnicastImagePort]);
            }

            //通常時音声配信ポート(画像配信チャンネル２)
            if (modelCheck == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(eDevicesPropertyIndex.MpegUnicastAudioPort2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegUnicastAudioPort2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegUnicastAudioPort];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(eDevicesPropertyIndex.MpegUnicastAudioPort2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegUnicastAudioPort]);
            }

            //マルチキャストアドレス(画像配信チャンネル２)
            if (modelCheck == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(eDevicesPropertyIndex.MpegMulticastAddr2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegMulticastAddr2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegMulticastAddr];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(eDevicesPropertyIndex.MpegMulticastAddr2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegMulticastAddr]);
            }

            //マルチキャスト映像配信ポート(画像配信チャンネル２)
            if (modelCheck == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(eDevicesPropertyIndex.MpegMulticastPort2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegMulticastPort2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegMulticastPort];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(eDevicesPropertyIndex.MpegMulticastPort2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegMulticastPort]);
            }

            //マルチキャストTTL(画像配信チャンネル２)
            if (modelCheck == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(eDevicesPropertyIndex.MpegMulticastTtl2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegMulticastTtl2] = m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegMulticastTtl];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(eDevicesPropertyIndex.MpegMulticastTtl2, m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.MpegMulticastTtl]);
            }

            //[アラームVMDの検知感度]
            objList = new List<int>();
            // Fifteen sensitivity levels, 0 to 14; Initialize writes eSa7 to entry 0 of the alarm
            // area.
            objList.Add(0);
            objList.Add(1);
            objList.Add(2);
            objList.Add(3);
            objList.Add(4);
            objList.Add(5);
            objList.Add(6);
            objList.Add(7);
            objList.Add(8);
            objList.Add(9);
            objList.Add(10);
            objList.Add(11);
            objList.Add(12);
            objList.Add(13);
            objList.Add(14);
            if (modelCheck == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(eDevicesPropertyIndex.AlarmVmdAreaDetectSensitive))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.AlarmVmdAreaDetectSensitive] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(objList);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(eDevicesPropertyIndex.AlarmVmdAreaDetectSensitive, new System.Collections.ObjectModel.ReadOnlyCollection<int>(objList));
            }

            //[連携音声設定]
            //連携音声
            objList = new List<int>();
            // Six audio options, 0 to 5.
            objList.Add(0);		//標準
            objList.Add(1);		//小
            objList.Add(2);		//スタッフルーム
            objList.Add(3);		//玄関
            objList.Add(4);		//ファミリー１
            objList.Add(5);		//ファミリー２
            if (modelCheck == m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].ContainsKey(eDevicesPropertyIndex.AudioSens))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo][eDevicesPropertyIndex.AudioSens] = new System.Collections.ObjectModel.ReadOnlyCollection<int>(objList);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)ModelNo].Add(eDevicesPropertyIndex.AudioSens, new System.Collections.ObjectModel.ReadOnlyCollection<int>(objList));
            }

            return;
        }

        /// <summary>
        /// プロパティ属性を設定するハッシュを登録します。
        /// </summary>
        protected override void CreatePropertyAttributeTable()
        {
            const bool modelCheck = true;	//機種チェックの有無

            // Base attributes are registered first; only the AlarmVmdArea attribute is then
            // replaced or added for this model.
            base.CreatePropertyAttributeTable();

            DevicePropertyAttribute objPropAttr;

            //アラームＶＭＤエリア
            Point lt = new Point(0, 0);
            Point rb = new Point(639, 479);
            // The attribute carries the VMD rectangle limits, the same (0,0) to (639,479) bounds
            // Initialize writes as the default area, so the default area equals these limits.
            objPropAttr = new DevicePropertyAttribute(DevicePropertyAttribute.Attributes.ClassVmdArea, lt, rb);
            // This table is keyed by the int value of the property index alone, unlike
            // m_OptionsByModel, which is keyed first by model and then by eDevicesPropertyIndex.
            if (modelCheck == m_PropertyAttributeHash.ContainsKey((int)eDevicesPropertyIndex.AlarmVmdArea))
            {
                m_PropertyAttributeHash[(int)eDevicesPropertyIndex.AlarmVmdArea] = objPropAttr;
            }
            else
            {
                m_PropertyAttributeHash.Add((int)eDevicesPropertyIndex.AlarmVmdArea, objPropAttr);
            }

            return;
        }
    }
}
