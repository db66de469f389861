/*
 * Holds a camera's settings. Most properties wrap backing fields, and numbered property values are
 * read and written through GetValue and SetValue. Support checks and allowed-value lists come from
 * m_OptionsByModel, which is keyed first by model and then by property type. Initialize sizes the
 * setup buffers, assigns the model and builds options, then writes defaults while m_bInitialized
 * is false, sets it back to true and calls AdjustProperties. AdjustProperties keeps dependent
 * values consistent, and the setters of MpegDeliveryType and MpegDeliveryMode call the
 * parameterless AdjustProperties overload whenever their value actually changes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Net;
using System.Runtime.InteropServices;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
  public partial class PropCamera : RegistCameraInfo
  {
    public int FmtViewDate
    {
      get
      {
        return this.m_nFmtViewDate;
      }
      set
      {
        this.m_nFmtViewDate = value;
      }
    }

    public int FmtViewTime
    {
      get
      {
        return this.m_nFmtViewTime;
      }
      set
      {
        this.m_nFmtViewTime = value;
      }
    }

    public int TimeZone
    {
      get
      {
        return this.m_nTimeZone;
      }
      set
      {
        this.m_nTimeZone = value;
      }
    }

    public RegistUserInformation UserAccount
    {
      get
      {
        return this.m_UserAccount;
      }
      set
      {
        this.m_UserAccount = value;
      }
    }

    public bool EnableImgCompMpeg4
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        return this.m_bEnableImgCompMpeg4;
      }
      [param: MarshalAs(UnmanagedType.U1)] set
      {
        this.m_bEnableImgCompMpeg4 = value;
      }
    }

    public int MpegDeliveryType
    {
      get
      {
        return this.m_nMpegDeliveryType;
      }

      set
      {
        // Assigning the current value returns early, so AdjustProperties runs only on a real
        // change.
        if (value == this.m_nMpegDeliveryType)
          return;
        this.m_nMpegDeliveryType = value;
        this.AdjustProperties();
      }
    }

    /// <summary>
    /// Read-only. It is true only when the current model supports property 24, the stored value is
    /// non-null and that value unboxes to the int 1; any other value, including a missing one,
    /// gives false.
    /// </summary>
    public bool EnableMpegRTSP
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        bool flag = false;
        if (!this.IsSupportProperty(24))
          return false;
        object obj = this.GetValue(24);
        if (null == obj)
          return false;
        if (1 == (int) obj)
          flag = true;
        return flag;
      }
    }

    public int MpegDeliveryMode
    {
      get
      {
        return this.m_nMpegDeliveryMode;
      }

      set
      {
        // Same early return as MpegDeliveryType: an unchanged value skips the AdjustProperties
        // pass.
        if (value == this.m_nMpegDeliveryMode)
          return;
        this.m_nMpegDeliveryMode = value;
        this.AdjustProperties();
      }
    }

    public int MpegRtspPortNo
    {
      get
      {
        return this.m_nMpegRtspPortNo;
      }
      set
      {
        this.m_nMpegRtspPortNo = value;
      }
    }

    public int MpegRefreshCycle
    {
      get
      {
        return this.m_nMpegRefreshCycle;
      }
      set
      {
        this.m_nMpegRefreshCycle = value;
      }
    }

    public int MpegUnicastImagePort
    {
      get
      {
        return this.m_nMpegUnicastImagePort;
      }
      set
      {
        this.m_nMpegUnicastImagePort = value;
      }
    }

    public int MpegUnicastAudioPort
    {
      get
      {
        return this.m_nMpegUnicastAudioPort;
      }
      set
      {
        this.m_nMpegUnicastAudioPort = value;
      }
    }

    public IPAddress MpegMulticastAddr
    {
      get
      {
        return this.m_MpegMulticastAddr;
      }
      set
      {
        this.m_MpegMulticastAddr = value;
      }
    }

    public int MpegMulticastPort
    {
      get
      {
        return this.m_nMpegMulticastPort;
      }
      set
      {
        this.m_nMpegMulticastPort = value;
      }
    }

    public int MpegMulticastTtl
    {
      get
      {
        return this.m_nMpegMulticastTtl;
      }
      set
      {
        this.m_nMpegMulticastTtl = value;
      }
    }

    public int JpegInterval
    {
      get
      {
        return this.m_JpegInterval;
      }
      set
      {
        this.m_JpegInterval = value;
      }
    }

    public int JpegResolution
    {
      get
      {
        return this.m_JpegResolution;
      }
      set
      {
        this.m_JpegResolution = value;
      }
    }

    public int JpegImageQuality
    {
      get
      {
        return this.m_JpegImageQuality;
      }
      set
      {
        this.m_JpegImageQuality = value;
      }
    }

    public int ImageQuality
    {
      get
      {
        return this.m_nImageQuality;
      }
      set
      {
        this.m_nImageQuality = value;
      }
    }

    public int Resolution
    {
      get
      {
        return this.m_nResolution;
      }
      set
      {
        this.m_nResolution = value;
      }
    }

    public int Mpeg4MaxBitRate
    {
      get
      {
        return this.m_nMpeg4MaxBitRate;
      }
      set
      {
        this.m_nMpeg4MaxBitRate = value;
      }
    }

    /// <summary>
    /// Reports only whether the current model supports property 55, not the value stored for it.
    /// </summary>
    public bool EnableVoice
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        return this.IsSupportProperty(55);
      }
    }

    public int Voice
    {
      get
      {
        return this.m_nVoice;
      }
      set
      {
        this.m_nVoice = value;
      }
    }

    public int VoiceBitRate
    {
      get
      {
        return this.m_nVoiceBitRate;
      }
      set
      {
        this.m_nVoiceBitRate = value;
      }
    }

    public int MicInputVolume
    {
      get
      {
        return this.m_nMicInputVolume;
      }
      set
      {
        this.m_nMicInputVolume = value;
      }
    }

    public int MicInputInterval
    {
      get
      {
        return this.m_nMicInputInterval;
      }
      set
      {
        this.m_nMicInputInterval = value;
      }
    }

    public VmdAlarm VmdAlarmInfo
    {
      get
      {
        return this.m_VmdAlarm;
      }
      set
      {
        this.m_VmdAlarm = value;
      }
    }

    public DestinationAlarmIp DestinationAlarmIpInfo
    {
      get
      {
        return this.m_DestinationAlarmIp;
      }
      set
      {
        this.m_DestinationAlarmIp = value;
      }
    }

    public int RefreshInterval
    {
      get
      {
        return this.m_nRefreshInterval;
      }
      set
      {
        this.m_nRefreshInterval = value;
      }
    }

    public bool SdCardUsed
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        return this.m_bSDCardUsed;
      }
      [param: MarshalAs(UnmanagedType.U1)] set
      {
        this.m_bSDCardUsed = value;
      }
    }

    public int NotificationRemaining
    {
      get
      {
        return this.m_nNotificationRemaining;
      }
      set
      {
        this.m_nNotificationRemaining = value;
      }
    }

    public int TimeAdjust
    {
      get
      {
        return this.m_nTimeAdjust;
      }
      set
      {
        this.m_nTimeAdjust = value;
      }
    }

    public ntCamInf NtCam
    {
      get
      {
        return this.m_ntCam;
      }
      set
      {
        this.m_ntCam = value;
      }
    }

    /// <summary>
    /// Fixed count of property types for this class; the highest property number written in this
    /// file is 74, which is below it.
    /// </summary>
    public override int NoOfProperty
    {
      get
      {
        return 77;
      }
    }

    /// <summary>
    /// Returns false when the option table is null or has no entry for the model; otherwise true
    /// when that model's dictionary holds the property number cast to PropCamera.w. Any int is
    /// accepted, and numbers with no entry give false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool IsSupportProperty(int modelNo, int propertyType)
    {
      if (this.m_OptionsByModel == null || !this.m_OptionsByModel.ContainsKey((ModelCamera) modelNo))
        return false;
      return this.m_OptionsByModel[(ModelCamera) modelNo].ContainsKey((PropCamera.w) propertyType);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool IsSupportProperty(int propertyType)
    {
      // Uses the instance's current ModelNo, so the answer changes after Initialize assigns a
      // different model.
      return this.IsSupportProperty(this.ModelNo, propertyType);
    }

    /// <summary>
    /// Only property types 1, 72 and 73 are checked; every other type falls through with bIsValid
    /// still true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool IsValidPropertyString(int propertyType, string propertyString)
    {
      bool flag = true;
      bool bIsValid = true;
      if (1 == propertyType)
      {
        DevicePropertyAttribute pDa = null;
        // If the attribute for property 1 can't be fetched, the string is rejected outright rather
        // than treated as valid.
        int propertyAttribute = this.GetPropertyAttribute(1, ref pDa);
        if (!this.IsSuccess(propertyAttribute))
          return false;
        bIsValid = this.IsValidChar(propertyString, pDa.ValidCharType, pDa.ValidSpecialChars);
        // The length check runs only after the characters pass, so the result stays false on bad
        // characters. Example: with a minimum of 1 and a maximum of 32, a 40-character string of
        // valid characters becomes false.
        if (flag == bIsValid && (pDa.MinimumLength > propertyString.Length || pDa.MaximumLength < propertyString.Length))
          bIsValid = false;
      }
      else if (72 == propertyType)
        bIsValid = SharedInstance.ChkParam.CheckDeviceAccessUserName(propertyString);
      else if (73 == propertyType)
        bIsValid = SharedInstance.ChkParam.CheckDeviceAccessUserName(propertyString);
      return bIsValid;
    }

    /// <summary>
    /// These three wrappers forward return codes to the SADeviceProperty statics; being virtual, a
    /// subclass can change how codes are classified.
    /// </summary>
    public virtual int GetDllErrClass(int nRetCode)
    {
      return SADeviceProperty.GetDllErrClass(nRetCode);
    }

    public virtual int GetDllErrDetail(int nRetCode)
    {
      return SADeviceProperty.GetDllErrDetail(nRetCode);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsSuccess(int nRetCode)
    {
      return SADeviceProperty.IsSuccess(nRetCode);
    }

    public override void Initialize(int modelNo)
    {
      bool flag = true;
      // The attribute table is built before any SetValue call in this method.
      this.CreatePropertyAttributeTable();
      // The flag is true during the buffer and model setup, false while defaults are written from
      // property 1 onward, and true again just before AdjustProperties runs.
      this.m_bInitialized = true;
      this.camType = "";
      this.Version = "";
      this.m_InfoIpAddr = new InfoIpAddr();
      this.m_strNtpSvrIpAddr = "";
      this.m_UserAccount = new RegistUserInformation();
      this.m_VmdAlarm = new VmdAlarm();
      this.m_DestinationAlarmIp = new DestinationAlarmIp();
      this.m_ntCam = new ntCamInf();
      // Each setup buffer is sized to the largest block length among the listed models, so one
      // allocation fits any of them. Example: if len_sysD202 exceeds len_sysD100, it replaces the
      // running maximum, and each later comparison can raise it further.
      int lenSys100Z = CamNP1000Ext.len_sys100Z();
      int lenSysD100 = CamNP1000Ext.len_sysD100();
      if (lenSysD100 < CamNS202Ext.len_sysD202())
        lenSysD100 = CamNS202Ext.len_sysD202();
      if (lenSysD100 < CamNT304Ext.len_sysD304())
        lenSysD100 = CamNT304Ext.len_sysD304();
      if (lenSysD100 < CamNS244Ext.len_sysD244())
        lenSysD100 = CamNS244Ext.len_sysD244();
      if (lenSysD100 < CamNF284Ext.len_sysD284())
        lenSysD100 = CamNF284Ext.len_sysD284();
      if (lenSysD100 < CamNF302Ext.len_sysD302())
        lenSysD100 = CamNF302Ext.len_sysD302();
      if (lenSysD100 < CamNS950Ext.len_sysD950())
        lenSysD100 = CamNS950Ext.len_sysD950();
      int lenSy1I100 = CamNP1000Ext.len_sy1I100();
      if (lenSy1I100 < CamNS202Ext.len_sys202E1())
        lenSy1I100 = CamNS202Ext.len_sys202E1();
      if (lenSy1I100 < CamNT304Ext.len_sys304E1())
        lenSy1I100 = CamNT304Ext.len_sys304E1();
      if (lenSy1I100 < CamNF302Ext.len_sys302E1())
        lenSy1I100 = CamNF302Ext.len_sys302E1();
      if (lenSy1I100 < CamNS950Ext.len_sys950E1())
        lenSy1I100 = CamNS950Ext.len_sys950E1();
      int lenSy2I100 = CamNS202Ext.len_sys202E2();
      if (lenSy2I100 < CamNP1000Ext.len_sy2I100())
        lenSy2I100 = CamNP1000Ext.len_sy2I100();
      // The fifth and sixth buffers take their lengths from CamNS202Ext alone.
      int len_sys202E3 = CamNS202Ext.len_sys202E3();
      int len_sys202E4 = CamNS202Ext.len_sys202E4();
      this.SetupInf0 = new byte[lenSys100Z];
      this.SetupInf1 = new byte[lenSysD100];
      this.SetupInf2 = new byte[lenSy1I100];
      this.SetupInf3 = new byte[lenSy2I100];
      this.SetupInf4 = new byte[len_sys202E3];
      this.SetupInf5 = new byte[len_sys202E4];
      // DefaultInitial runs before ModelNo is assigned and before the option table is built.
      this.DefaultInitial();
      this.ModelNo = modelNo;
      this.ChangeAH(modelNo);
      // The model number is also stored as property 0, so code reading properties by number sees
      // the same model.
      this.SetValue(0, this.ModelNo);
      this.DeviceStatus = SADeviceProperty.DeviceStates.New;
      // Options are created only after ModelNo and ChangeAH have been applied for the new model.
      this.CreatePropertyOptions();
      this.m_bInitialized = false;
      this.SetValue(1, "Camera");
      this.SetValue(4, false);
      this.SetValue(5, SDMemoryNoticeFreeCapacity.fourview);
      this.SetValue(6, new InfoIpAddr());
      DateTime now = DateTime.Now;
      // Property 10 defaults to the local clock at the moment of initialization.
      this.SetValue(10, now);
      if (SharedInstance.Language == WordingCtrl.LanguageType.English)
        this.SetValue(11, SADeviceProperty.eDefaultValue.eTimeZoneOTHERS);
      else
        this.SetValue(11, SADeviceProperty.eDefaultValue.eTimeZoneOTHERS);
      this.SetValue(12, eSaCamTimeAdjustKinds.AUTO);
      this.SetValue(13, string.Empty);
      this.SetValue(14, 123);
      this.SetValue(15, SADeviceProperty.eDefaultValue.eNtpPollingTime);
      this.SetValue(16, SADeviceProperty.eDefaultValue.eFmtViewDate);
      this.SetValue(17, SADeviceProperty.eDefaultValue.eFmtViewTime);
      this.SetValue(18, eSaJpegInterval.Sec5);
      this.SetValue(19, eSaImageCaptureSizeKinds.VGA);
      this.SetValue(20, eSaImageQualityKinds.NORMAL);
      this.SetValue(24, eSaOnOffKinds.OFF);
      this.SetValue(23, eSaOnOffKinds.ON);
      this.SetValue(25, 554);
      this.SetValue(26, eSaMpeg4MaxBitRateKinds.Normal);
      this.SetValue(27, eSaImageCaptureSizeKinds.VGA);
      this.SetValue(28, eSaImageQualityKinds.Standard);
      this.SetValue(31, eSaMpegRefreshCycles.Day5);
      this.SetValue(32, eSaMpegDeliveryTypes.SET_Mpeg4);
      this.SetValue(34, 32004);
      this.SetValue(35, 33004);
      // The default multicast address is parsed from its dotted string through ConvertIp into an
      // IPAddress.
      this.SetValue(36, new IPAddress(ConvertIp.ToByteArray("239.192.0.20")));
      this.SetValue(37, 37004);
      this.SetValue(38, 16);
      this.SetValue(53, 0);
      this.SetValue(55, eSaLiveAudioKinds.TcpVoice);
      this.SetValue(56, eSaVoiceBitRateKinds.KBPS32);
      this.SetValue(57, eSaMicInputVolumeKinds.INPUT10);
      this.SetValue(58, eSaMicInputIntervalKinds.SEC1);
      this.SetValue(59, false);
      // A new bool array already holds false, so the loop only restates the default; the four
      // elements match the four per-index values AdjustProperties aligns later.
      bool[] flagArray = new bool[4];
      int index1 = 0;
      if (0 < flagArray.Length)
      {
        do
        {
          flagArray[index1] = false;
          ++index1;
        }
        while (index1 < flagArray.Length);
      }
      this.SetValue(60, flagArray);
      int index2 = 0;
      eSaVmdAlarmTypeKinds[] saVmdAlarmTypeKindsArray = new eSaVmdAlarmTypeKinds[4];
      if (0 < saVmdAlarmTypeKindsArray.Length)
      {
        do
        {
          saVmdAlarmTypeKindsArray[index2] = eSaVmdAlarmTypeKinds.IncludeProportion;
          ++index2;
        }
        while (index2 < saVmdAlarmTypeKindsArray.Length);
      }
      this.SetValue(62, saVmdAlarmTypeKindsArray);
      int index3 = 0;
      // Each of the four areas starts at location (0,0) with size (0,0).
      AlarmVmdArea[] alarmVmdAreaArray = new AlarmVmdArea[4];
      if (0 < alarmVmdAreaArray.Length)
      {
        do
        {
          Point size = new Point(0, 0);
          Point location = new Point(0, 0);
          alarmVmdAreaArray[index3] = new AlarmVmdArea(location, size);
          ++index3;
        }
        while (index3 < alarmVmdAreaArray.Length);
      }
      this.SetValue(63, alarmVmdAreaArray);
      int index4 = 0;
      eSaDetectSensitiveKinds[] saDetectSensitiveKindsArray = new eSaDetectSensitiveKinds[4];
      // The bound comes from the area array, which has the same four elements, so every
      // sensitivity entry is set to NORMAL.
      if (0 < alarmVmdAreaArray.Length)
      {
        do
        {
          saDetectSensitiveKindsArray[index4] = eSaDetectSensitiveKinds.NORMAL;
          ++index4;
        }
        while (index4 < alarmVmdAreaArray.Length);
      }
      this.SetValue(61, saDetectSensitiveKindsArray);
      this.SetValue(64, false);
      this.SetValue(68, true);
      this.SetValue(69, 1818);
      this.SetValue(70, 2);
      int index5 = 0;
      // Each of the eight entries gets its own AlarmNoticeInformation, so editing one entry never
      // changes another.
      AlarmNoticeInformation[] noticeInformationArray = new AlarmNoticeInformation[8];
      if (0 < noticeInformationArray.Length)
      {
        do
        {
          noticeInformationArray[index5] = new AlarmNoticeInformation();
          ++index5;
        }
        while (index5 < noticeInformationArray.Length);
      }
      this.SetValue(71, noticeInformationArray);
      this.SetValue(8, SADeviceProperty.eDefaultValue.eFmtViewDate);
      this.SetValue(9, IPEasyValidTime.NoLimit);
      // The default admin name and password for properties 72 and 73 depend on the model family
      // reported by IsModelCameraBB; the -1 passed by the parameterless overload goes through the
      // same check.
      if (flag == DeviceInfoBasic.IsModelCameraBB((ModelCamera) modelNo))
      {
        this.SetValue(72, SharedInstance.DefaultAdminUserNameCamBB);
        this.SetValue(73, SharedInstance.DefaultAdminPasswordCamBB);
      }
      else
      {
        this.SetValue(72, SharedInstance.DefaultAdminUserNameCamGARSAVIK);
        this.SetValue(73, SharedInstance.DefaultAdminPasswordCamGARSAVIK);
      }
      this.SetValue(74, new RegistUserInformation());
      this.m_bInitialized = true;
      // Runs once after every default is in place, so dependent options and values match the
      // defaults.
      this.AdjustProperties();
      // The creation type is reset after setup, overriding anything set during initialization.
      this.CreateType = SADeviceProperty.CreateTypes.Unknown;
    }

    public override void Initialize()
    {
      // Initializes with model number -1 and no specific model.
      this.Initialize(-1);
    }

    /// <summary>
    /// Applies two dependency rules regardless of which property triggered it. Any exception is
    /// written to AppLog when a log exists and is otherwise swallowed, so changes made before the
    /// failure stay in place.
    /// </summary>
    public override void AdjustProperties(int adjustTriggerPropertyType)
    {
      bool flag = true;
      try
      {
        if (flag == this.IsSupportProperty(32) && flag == this.IsSupportProperty(24))
        {
          object obj1 = this.GetValue(24);
          if (null != obj1)
          {
            List<int> intList = new List<int>();
            // Allowed values for property 32 depend on property 24: a value of 0 permits 0, 1 and
            // 2, and any other value permits only 0 and 2.
            if (0 == (int) obj1)
            {
              intList.Add(0);
              intList.Add(1);
              intList.Add(2);
            }
            else
            {
              intList.Add(0);
              intList.Add(2);
            }
            // The outer lookup can't miss here because IsSupportProperty(32) already found the
            // model. The allowed list is stored under w.MpegDeliveryType, replacing any existing
            // entry.
            if (flag == this.m_OptionsByModel[(ModelCamera) this.ModelNo].ContainsKey(PropCamera.w.MpegDeliveryType))
              this.m_OptionsByModel[(ModelCamera) this.ModelNo][PropCamera.w.MpegDeliveryType] = new ReadOnlyCollection<int>(intList);
            else
              this.m_OptionsByModel[(ModelCamera) this.ModelNo].Add(PropCamera.w.MpegDeliveryType, new ReadOnlyCollection<int>(intList));
            object obj2 = this.GetValue(32);
            // If the current value of property 32 is no longer allowed, it is reset to SET_Mpeg4.
            // Example: property 24 becomes 1 while property 32 holds 1, so the options become
            // {0,2}, 1 is invalid and the value is reset.
            if (null != obj2 && !this.IsValidPropertyValue(32, (int) obj2))
              this.SetValue(32, eSaMpegDeliveryTypes.SET_Mpeg4);
          }
        }
        if (flag == this.IsSupportProperty(60) && flag == this.IsSupportProperty(59))
        {
          object obj1 = this.GetValue(59);
          if (null != obj1)
          {
            // Forces each of the four elements of property 60 to match the single value of
            // property 59; elements whose value is null are left alone.
            for (int index = 0; index < 4; ++index)
            {
              object obj2 = this.GetValue(60, index);
              if (null != obj2 && (bool) obj1 != (bool) obj2)
                this.SetValue(60, index, (object) (bool) obj1);
            }
          }
        }
      }
      catch (Exception ex)
      {
        if (null != SharedInstance.AppLog)
          SharedInstance.AppLog.Write(ex.ToString());
      }
    }

    /// <summary>
    /// Fails with code pair (19002,19004) when either the model or the property has no entry,
    /// leaving op untouched. On success, op receives a read-only wrapper over the stored list and
    /// the pair (19000,19000) is returned.
    /// </summary>
    public override int GetOption(int modelNo, int propertyType, ref ReadOnlyCollection<int> op)
    {
      if (!this.m_OptionsByModel.ContainsKey((ModelCamera) modelNo))
        return MakeDllRetCode(19002, 19004);
      if (!this.m_OptionsByModel[(ModelCamera) modelNo].ContainsKey((PropCamera.w) propertyType))
        return MakeDllRetCode(19002, 19004);
      op = new ReadOnlyCollection<int>(this.m_OptionsByModel[(ModelCamera) modelNo][(PropCamera.w) propertyType]);
      return MakeDllRetCode(19000, 19000);
    }
  }
}
