using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Timers;

using Lorvolin.Bus.AdminConsole.AcCommon;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcFileIO;

namespace Lorvolin.Bus.AdminConsole.FirmVerUp
{
	/// <summary>
	/// MainForm の概要の説明です。
	/// </summary>
	public partial class MainForm : CmnMainFormWithDeviceList
	{
        #region eRets
        /// <summary>
        /// OK is zero, so a default-initialised eRets reports success. Assign Canceled or
        /// ErrSaveFile explicitly wherever a failure applies.
        /// </summary>
        private enum eRets
        {
            OK = 0,
            Canceled = 1,
            ErrSaveFile = 2,
        };
        #endregion

        #region eCategory
        /// <summary>
        /// Recorder is zero and so is the category any unset eCategory holds.
        /// </summary>
        private enum eCategory
        {
            Recorder = 0,
            Camera = 1,
            Encorder = 2,
        };
        #endregion

        #region eErrMsg
        /// <summary>
        /// Values are fixed message IDs, not ordinals, so every member carries an explicit number.
        /// A member added without one would take the previous value plus one and quietly point at
        /// an unrelated ID.
        /// </summary>
        private enum eErrMsg
        {
            /// <summary>
            /// Zero is the default of any eErrMsg field or variable, so an unset value reads as
            /// Dummy and not as a real message.
            /// </summary>
            Dummy = 0,

            // Dialogue Title
            lblTitleError = 110212002,
            lblTitleConfirm = 110211010,
            lblTitleDuplicateError = 140000000,
            

            msgErrFailByIPduplication = 140000001,
            msgErrFileFormatMismatch = 140000006,
            msgErrUnsupportedModel = 140000008,
            msgErrInvalidFileExt = 140000005,
            msgErrFilePathMultibyte = 140000305,
            msgErrSaveLogFile = 140000020,
            msgErrFailOpenFile = 140000201,
            msgErrLoadDevInfoFile = 140000009,
            msgErrSaveDevInfoFile = 140000010,
            msgErrConnectionWithCode = 140000106,

            msgErrAuthorization = 140000109,
            msgErrSameFirmVersion = 140000108,
            msgErrFWverUpDevice = 600305208,
            msgErrNoIPAddrInRange = 140000400,
            msgConfirmClearSelectedValue = 600305209,

            msgErrVerupExtUnitNotSupport = 600305210,
            msgErrFirmwareNotFound = 600305213,
            
            msgErrGetDeviceSettings			= 600305214,
            msgErrDeviceNotSupported		= 600305215,

            msgErrFailDetectDevice      = 170200014,
            msgErrIPAddressOverlap      = 112700009,
            msgErrIPAddrOverlapPC       = 170200015,
            msgErrInitDevToUncheck      = 140000218,
         
            msgErrDetectFailByOtherApp  = 170200033,
            msgErrForLegacyModel        = 170200042,
            msgErrSaveConfig            = 110212005,
            msgErrV9_99NotApplicable    = 900306100,
            msgErrToApplyV9_99AtFirst   = 900306101,
            msgErrToApplyV4_00AtFirst   = 900306105,
            msgErrToApplyV2_xxAtFirst   = 900306106,
            msgErrUnsuppotedOrUnauthorized  = 77403014, //[Common:err:401] This model does not support the operation / This user does not have the privilege.\\nClick the [Info] button for the detailed information.
            msgErrPTZDriverFirmUpBootError  = 900306107,
        };
        #endregion

        #region eWordIDs
        /// <summary>
        /// As in eErrMsg, each member needs an explicit ID. The trailing comments give the text a
        /// value stands for. lblTitleConfirm and lblTitleError use the same numbers as the eErrMsg
        /// members of the same name.
        /// </summary>
        private enum eWordIDs
        {
            /// <summary>
            /// Same default rule as eErrMsg.Dummy: an eWordIDs that was never assigned is Dummy.
            /// </summary>
            Dummy = 0,
            /// <summary>
            /// Per its comment the text carries a %s placeholder for the version.
            /// </summary>
            lblMenuFWVerupWithVersion 	= 110000084, //'Firmware Update : Version %s'
            msgOverviewFWUpgrade 	= 600118150, //Checks the latest firmware version and determines if updating is necessary.\n(Requires internet connection)

            lblDevMainUnit 					= 600118153,
            lblDevExtUnit 					= 600118154,

            // List of devices table header
            lblTitleDeviceRegist = 130000112,
            lblDevNo = 130000121, //'No.',
            lblDevIPAddr = 110230003, //'IP Address',
            lblModelName = 130000122, //'Model Name',
            lblDevMacAddr = 130000124, //'MAC Address',
            DeviceListVersion = 130000139,
            lblVersionWithSysOSExt = 600116000,
            
            lblDevSerialNo = 130000116,//'Serial No.',
            lblUserName = 110213002,//[Common:input:1] で入力したユーザＩＤ
            lblDevHTTPPortNo = 110230004,//'HTTP Port No.',
            lblDevFTPPortNo = 110230015,//'FTP Port No.',
            lblDevResult = 130000128, //'Result',
            lblFileName = 600116001,


            lblRegNumOfDev = 130000120, //'Registered device count:',
            
            // Controls text

            lblBtnBrowseToRefer = 130000113, //'Browse...',
            lblBtnClear = 600118152,

            // Dialogue Title
            lblTitleConfirm = 110211010,
            msgConfirmDelete = 140000014, //'Do you want to delete the device information?',
            msgConfirmClearChanges = 140000015, //'If this operation is performed, the product information and the host setting on the list are cleared.\nDo you want to perform the operation?',
            msgConfirmSaveChanges = 140000016, //'Would you like to save the device Information?',
            msgConfirmSaveChanges_SendCamMode = 140000017, //'The device information has been changed. Would you like to save the device Information?',

            msgIngDetectDevices = 140000401, //'Detecting devices...'
            
            lblTitleCompleted = 130000115, //'Completed',
            msgCompleted = 130000114, //'Update completed.'

            defBarBar 			= 110000002,
            defExtTxt			= 170200000,
            lblExtTypeText 		= 170100301,
            lblExtTypeAll 		= 170100306,
            DateTimeStart = 130000200, //'Start: '
            DateTimeFinish = 130000201, //'Finish: '
            lblDevErrDescription = 110215002,//Error Description

            // Key Word
            AppLogFileNameKeyword = 600116013, //App_Logfile

            //AutoUpgrade and Version check(new)

            msgAutoSelectBatchUpgrade = 600118155,
            lblMenuIndivisualUpgrade = 600118156,
			LabelSWFolder = 600118157,//Contains Camera var.dat or Recorder var.tgz firmware file.

            lblBtnVersionCheck 				= 600118158, //Check Version :Firmware Update, + detect before button push
            

            TipHelpBtnAdd 					= 500305200,
            msgTipEditInfoTargetDevice 		= 600305201,//registered device information
            TipHelpBtnDel 					= 500305202,
            TipHelpBtnOpenDeviceInfoFile 	= 500305203,

            TipHelpBtnSaveDeviceInfoFile 	    = 500305204,
            msgTipSelectFolderFirmwareStored 	= 600305205,

            msgTipUpgradeSoftwareWillStart 		= 600305206,
            TipHelpBtnClose 					= 500305207,
            msgTipGetInfoFromDevice 			= 600305212,

			msgNoticeFWCombinationImgBin 	= 600118159, //When you use a combination software is made before March 11, 2011.\n

            msgTipDeviceDetection 			= 170200007,
            msgTipOption 					= 130000141,

            lblTitleError					= 110212002,
            msgErrConfirmNetwork 	    = 170200010,
            lblDetectingDevices 		= 170200011,
            msgIngDetectDevice = 170200012,
            msgConfirmVerCheck = 170200016,
            msgIngVersionCheck = 170200017,

            msgBtnOldDevice             = 170200040,
            TipHelpBtnOldDevice = 170200041,
            msgIngDetectND400        = 170200103,
            msgSetNXCredential       = 170200211,

            
            lblTitleFWupgradeComplete = 600116016,
            msgFWupgradeCompleted = 600116017,
            lblTitleVersionCheckComplete = 600116021,
            msgVersionCheckCompleted = 600116022,

            msgIngFirmwareUpgrade 			= 600116015,
            msgIngFirmwareUpdate 			= 600116014,
            lblTitleVersionChecking 		= 600116020,
            msgIngFileLoad 			= 600116023,
             /// <summary>
             /// Per its comment the text carries a %u placeholder, so the count has to be
             /// substituted before the text is shown.
             /// </summary>
             msgOperationNumFirmVerUp 		= 900118165 //You can select up to %u cameras
        };
        #endregion

        #region ColumnWidth
        /// <summary>
        /// Holds one fixed width. Being an int-backed enum, it has to be cast to int wherever a
        /// plain number is expected.
        /// </summary>
        private enum ColumnWidth
        {
            Version = 150,
        };
        #endregion

        #region Overridden delegates
        private delegate void lstVwDevicesCheckFormDelegate(TargetDeviceInfo[] devInfs, int i, bool check);
        private delegate void lstVwDevicesOpFormDelegate(int i, bool check);
        private delegate void lstVwFileAllErrFormDelegate();
        private delegate void lstVwFileErrFormDelegate(int i, int Column, string View);
        #endregion

        #region ShowModalErrorInfoFormDelegate
        private delegate void ShowModalErrorInfoFormDelegate();
        #endregion

        #region DelegateAddDeviceInfomations
        // 抽出タスクのドローの処理から
        // 抽出（ＩＰ、ＭＡＣはもらう）して登録タスクに入れる（HTTPポートも取れる）

        private delegate void DelegateAddDeviceInfomations(DeviceInfoBasic[] devInfos);
        #endregion

        #region DelegateChangedDeviceInfoCount
        /// <summary>
        /// Public, unlike the other delegates here, so code outside this form can name the type. A
        /// handler receives the current device count.
        /// </summary>
        public delegate void DelegateChangedDeviceInfoCount(int nCurDevCnt);
        #endregion

        #region DelegateOnStartVersionCheck
        private delegate void DelegateOnStartVersionCheck(CmnMainFormWithDeviceList.TargetDevice typ);
        #endregion


        #region DelegateApplyResultToDeviceList
        /// <summary>
        /// SystemAdmin here resolves through the alias for the AcCommon.SystemAdmin namespace
        /// declared among the usings.
        /// </summary>
        private delegate void DelegateApplyResultToDeviceList(DeviceInfoBasic deviceInfo, string serialNo, SystemAdmin.DelegateIsSuccess isSuccess);
        #endregion
	}
}
