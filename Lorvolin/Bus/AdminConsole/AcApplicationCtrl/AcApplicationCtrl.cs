//--------------------------------------------------
// AcApplicationCtrl
// AcApplicationCtrl.cs
//--------------------------------------------------
using System;
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcProtocol;

namespace Lorvolin.Bus.AdminConsole.AcApplicationCtrl
{
    public partial class AcApplicationCtrl
    {
        /// <summary>
        /// State of processing result
        /// </summary>
        public enum eResult
        {
            Idle = -1,          // Not executed on the server.
            Ok = 0,             // Succeeded normally.
        }

        /// <summary>
        /// State of processing or device
        /// </summary>
        public enum eState
        {
            Idle = -1,          // idle State
            Ok = 0,             // Processing completed normally
            Err = 1,            // Processing failed
        }

        /// <summary>
        /// Error code
        /// </summary>
        public enum eErrClasses
        {
            Dummy = 0,
            ErrClsSuccess = 28000 + 0,  //Success
            OK = 28000 + 0,             //The processing succeeded.
            ErrSystem = 28000 + 1,      //There is a problem in the system. ( System / Resource secured failure, Failure of third-party API, etc. )
            ErrClsCreateInstance = 28000 + 2,   //Failed to generate the instance.
            ErrNotSupportedModel = 28000 + 3,   //Unsupported model
            ErrNotSupportedVer = 28000 + 4,     //Unsupported version
            ErrClsUpdateFirm = 28000 + 5,   //Failed to douwnload the firmware.
            ErrClsUpload = 28000 + 6,       //Failed to upload the file.
            ErrClsDownload = 28000 + 7,     //Failed to download the file.
            ErrClsDownloadLog = 28000 + 8,  //Failed to download the log file.
            ErrClsFtpConnect = 28000 + 9,   //Failed to connect to the FTP server.
            ErrClsFtpGetFile = 28000 + 10,  //Failed to acquire the file from the FTP server.
            ErrClsCgiFtpOpenPort = 28000 + 11,  //Failed to be turned on FTP port.
            ErrClsCgiFtpClosePort = 28000 + 12, //Failed to be turned off FTP port.
            ErrClsFtpChangeDir = 28000 + 13,    //Failed to ChangeDirectory of the FTP server.
            ErrCurrentVersionForSystem = 28000 + 14, //Failed in acquiring the current system software version.
            ErrCurrentVersionForOS = 28000 + 15,    //Failed in acquiring the current OS software version.
            ErrCurrentVersionForExtend = 28000 + 16,    //Failed in acquiring the current extended software version. (other than updated)
            ErrDecideDevice = 28000 + 17,           //It is indefinite whether the device is the target for version-up.
            ErrSerialNo = 28000 + 18,               //Failed to acquire the serial number.
            ErrGetInfo = 28000 + 19,            //Failed to acquire the device information.
            ErrWaitForReboot = 28000 + 20,      //Reboot failure
            ErrClsCgiTelnetOpenPort = 28000 + 21,   //Turning on telnet port failed
            ErrClsCgiTelnetClosePort = 28000 + 22,  //Telnet port shutdown failure
            ErrTelnetCommand = 28000 + 23,      //Failure to execute telnet command
            ErrExecuteCGI = 28000 + 24,         //CGI execution failure
            ErrCgiUpdateFirmwareKillSystem = 28000 + 25, //Firmware update (Force termination system) failed
            ErrUpdateFirmOS = 28000 + 26,       //Firmware update (OS) failed
            ErrUpdateFirmExt = 28000 + 27,      //Firmware update (extended software) failed
            ErrLoadConfigXML = 28000 + 28,      //config.xml load failure
            ErrBootPDetectDevice = 28000 + 29,  //Bootp device listener start failure, Bootp device detection failure
            ErrBootpChangeIPAddress = 28000 + 30,   //IP address change by Bootp failed
            ErrChangeIPAddressByExchangeSetupFile = 28000 + 31, //IP address change by configurator failed
            ErrReboot = 28000 + 32,             //Reboot failure
            ErrPing = 28000 + 33,               //Reboot failure
            ErrTelnetConnect = 28000 + 34,      //Failure to connect with telnet
            ErrTelnetConfigText = 28000 + 35,   //Failed to acquire config.txt using telnet
            ErrInitialDeviceProperty = 28000 + 36,  //Application of the device common basic setting value failed
            ErrNowDateTime = 28000 + 37,        //Failed to generate current date and time character string
            ErrInitialDetectDevice = 28000 + 38,    //Detect device failure
            ErrInitialIpSetDevice = 28000 + 39, //Failed to configure device IP address
            ErrKMSServerConnect = 28000 + 40,   //Failed to connect to KMS server
            ErrKMSServerResponse = 28000 + 41,  //Abnormal response from KMS server
            ErrKMSServerResponseData = 28000 + 42,  //Abnormal data from KMS server
            ErrClsCgiCapability = 28000 + 43,   //Failure to register capability to camera
            ErrClsCgiKmsInfo = 28000 + 44,      //Failure to get key information by camera
            ErrClsCgiSetKmsKey = 28000 + 45,    //Failed to camera registration kam_key
            ErrClsCgiDelKmsKey = 28000 + 46,    //Failure to delete kms_key from camera
            ErrClsKmsApplication = 28000 + 47,  //Application communication with KMS server failed
            ErrClsCgiCameraId = 28000 + 48,     //Cameras Failure to acquire S/N and MAC address
            ErrClsCgiAppliList = 28000 + 49,    //Applications list acquisition failed
            ErrClsCgiCameraInfo = 28000 + 50,   //Failed to get camera information
            ErrClsCgiAddRegKey = 28000 + 51,    //Failure to register kam_reg_key in camera
            ErrClsCgiDelRegKey = 28000 + 52,    //Failure to delete kam_reg_key from camera
            ErrClsCgiRegKeyList = 28000 + 53,   //Failure to execute CGI acquisition KAM of registered information list (regkey.cgi)
            ErrClsKmsS2Application = 28000 + 54,    // Application by RegistID and ActivationKey at KMS server has failed
        };

        /// <summary>
        /// error detail code
        /// </summary>
        public enum eErrDetails
        {
            Dummy = 0,
            ErrNone = 28000 + 0,     //success
            OK = 28000 + 0,          //success
            ErrBadParm = 28000 + 1,  //parameter error
            ErrUnknown = 28000 + 2,  //unknown error
            ErrTimeout = 28000 + 3,  //time out
            ErrTimeoutReboot = 28000 + 4,        //time out by reboot
            ErrCommError = 28000 + 5,        //connection failure of camera
            ErrInvalidResponseFormat = 28000 + 6,    //response format error
            ErrGetInfoDiffModel = 28000 + 7,     //network device abnormality
            ErrCgiNotSupport = 28000 + 8,    //CGI not supported
            ErrNotSupportModel = 28000 + 9,  //unsupported models
            ErrNotSupportVer = 28000 + 10,  //unsupported version

            ErrDeviceMax = 28000 + 11,       //Maximum processing limit exceeded
            ErrChangedModel = 28000 + 12,    //Registration information inconsistency (Different model after version up and change IP address)
            ErrNotMatchModel = 28000 + 13,   //Model incompatibility (model different from device information)
            ErrNotImplemented = 28000 + 14,  //CGI not supported
            ErrInit = 28000 + 15,            //ProtocolHttp object initialization failure
            ErrLoginedAnotherUser = 28000 + 16,  // login failure
            ErrNoPermit = 28000 + 17,        //No permission (log file download form)
            ErrMaxRetry = 28000 + 18,        //Retry count over (space shortage time etc.)
            ErrFailed = 28000 + 19,          //Internal error occurred (for the other party)
            ErrNotSupportedHtmlFomat = 28000 + 20,   //Process target file is not the format supported
            ErrCreateDirectory = 28000 + 21, //Temporary folder coud not be generated
            ErrCreateHttpContents = 28000 + 22,  //Multiple POST data could not be generated
            ErrFileNotFound = 28000 + 23,    //Specified file is not found.
            ErrVersionUpExtendUnitNotFound = 28000 + 24,     //Failed to download other than the target for Version-up.
            ErrVersionUpload = 28000 + 25,   //Failed to upload
            ErrCreateHttpRequest = 28000 + 26,   //HTTP multiple POST request could not be created.
            ErrNotSupport = 28000 + 27,      //CGI not supported
            ErrKeywordNotFoundInHttpResponseText = 28000 + 28,   //http response text not found
            ErrCouldNotReadAdminXml = 28000 + 29,    //Download / upload / version-up faied to get XML of distribution target
            ErrContentsAccountEncrypt = 28000 + 30,  //Login start request failed
            ErrCreateUploadCgiParameter = 28000 + 31,    // Upload failed to create cgi execution parameter file
            ErrSystem = 28000 + 32,          //System error occurred (memory acquisition failure, unnecessary exception, etc.)
            ErrDeviceIssueJpegImageCaptureMode3M = 28000 + 33,   // Deviceing JPEG Snapshot In "3M" capture mode was failed.
            ErrFileInfo = 28000 + 34,        // Could not obtain the file name from "HttpContents".
            ErrInvalidUploadFile = 28000 + 35,   // Invalid file specification for upload.
            ErrDeviceNotFound = 28000 + 36,  // The device is not found.
            ErrWaitForReboot = 28000 + 37,   // Reboot failure
            ErrNotSupportModelUnauthorized = 28000 + 38, // Unsupported models
            ErrCGISendCancel = 28000 + 39,
            ErrUnauthorized = 28000 + 40,
            ErrNotSupportModelVersion = 28000 + 41,
            ErrNotFound = 28000 + 42,
            ErrKMSServerConnect = 28000 + 43,
            ErrKMSServerResponse = 28000 + 44,
            ErrKMSInfoResponse = 28000 + 45,
            ErrCapabilityRegistError = 28000 + 46,
            ErrMprError = 28000 + 47,
            ErrRegKeyRegist = 28000 + 48,
            ErrRegKeyFaceDetectionActivated = 28000 + 49,
            ErrRegKeyDifferent = 28000 + 50,
            ErrRegKeyNotRegist = 28000 + 51,
            ErrRegKeyNotRelease = 28000 + 52,
            ErrRegKeyError = 28000 + 53,
            ErrRegKeyRegistError = 28000 + 54,
            ErrRegKeyMaintenance = 28000 + 55,
            ErrCameraRestart = 28000 + 56,
            ErrEffectFlagOff = 28000 + 57,
            ErrKMSApplicationReg = 28000 + 58,
            ErrKmsInfoError = 28000 + 59
        };

        /// <summary>
        /// regist type
        /// </summary>
        public enum eRegistType
        {
            Unknown = -1,
            NotRegistered = 0,									// Not registered
            FaceDetect = 1,										// Registered for face detection function(Face)
            NotRegisteredFace = 2,								// Not registered, but registered for detection function(IVMD)
            Maintenance = 3,									// Maintenance license registered
            NoItem = 4,  // no items
            Regist = 5,               //registered
        };

        public enum eFaultCode
        {
            InvalidParameter = 1,
            InvalidMethod,
            InvalidInstallID,
            InvalidProcessID,
            InvalidExecID,
            InvalidRegistrationKey,
            InvalidCipherControl,
            ExecuteScriptFile,
            InvalidApplicationPackage,
            InvalidProtocol,
            PermissionDenied,
            RegistrationKeyExpired,
            BadApplicationStatus,
            FileAccessError,
            IO_Error,
            NotEnoughMemory,
            ApplicationStartError,
            InternalError
        };

        /// <summary>
        /// maximum string length
        /// </summary>
        public enum eMaximum
        {
            Block_Length = 4,
            AkNo_Length = 16,
            RegId_Length = 8,
            MprId_Length = 16,
            RegKey_Length = 16,
            RegKey_Block = 4,
            Type_Length = 4
        };

        //Const value
        public static string KMAppli_NotRegistered = "Not registered";
        public static string KMAppli_FaceDetectionActivated = "Face detection activated";
        public static string KMAppli_MaintenanceLicense = "Maintenance License";

        protected static int RequestCountMax = 100;

        protected static string MPR_ID_SERIALNUMBER = "mpr_id_";	//for KMServer Argument
        protected static string AK_NO_SERIALNUMBER = "activation_key_";	//for KMServer Argument
        protected static string RESULT_CODE = "result_code=";			//for KMServer Return Value
        protected static string REG_KEY = "regist_key=";				//for KMServer Return Value

        protected Dictionary<string, List<RequestInfo>> m_RequestData;
        public Dictionary<string, List<RequestInfo>> RequestData
        {
            get { return m_RequestData; }
            set { m_RequestData = value; }
        }

        // Effective flag functions, etc. Not in the spec (for the time being)
        public static string FACE_STRING = "face";					// face
        public static string FACE_CODE_1 = "3000";					// KMT001 Migration
        public static string FACE_CODE_2 = "3002";					// KMT001 Migration  Unlicensed fee (Temporarily)
        public static string FACE_IVMD_STRING = "ivmd";				// face mask
        public static string FACE_IVMD_CODE_1 = "3001";				// KMT001 Migration  Facial recognition software
        public static string FACE_IVMD_CODE_2 = "3003";				// KMT001 Migration  Unlicensed fee (Temporarily)

        public AcApplicationCtrl()
        {
        }

        /// <summary>
        /// Generate DllCode from error class and detail code.
        /// </summary>
        public int MakeDllRetCode(int nRetClass, int nRetDetail)
        {
            // The class must fit in 16 bits so it survives GetDllErrClass. All eErrClasses values
            // (28000 to 28054) do, and 28054 * 65536 still stays below int.MaxValue. The detail
            // must also be under 65536, or its bits overlap the class.
            return (nRetClass << 16) | (nRetDetail);
        }

        /// <summary>
        /// Get the error class from the return code
        /// </summary>
        public static int GetDllErrClass(int nRetCode)
        {
            // The value is shifted as uint so that a code with the top bit set does not
            // sign-extend into a negative class.
            return (int)((uint)nRetCode >> 16);
        }

        /// <summary>
        /// Get the error detail from the return code
        /// </summary>
        public static int GetDllErrDetail(int nRetCode)
        {
            // Keeps only the low 16 bits. For example, 1835036001 & 0xFFFF gives 28001.
            return nRetCode & 0xFFFF;
        }

        /// <summary>
        /// Check success / failure of DLL operation
        /// </summary>
        /// <param name="nRetCode">Return code</param>
        /// <returns></returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool IsSuccess(int nRetCode)
        {
            // Only the class is compared, so a code with class ErrClsSuccess counts as success
            // whatever its detail is.
            return (int)eErrClasses.ErrClsSuccess == GetDllErrClass(nRetCode) ? true : false;
        }

        /// <summary>
        /// Posts each request string in order and stops at the first failure, so requests sent
        /// before that failure stay sent. An empty list sends nothing and returns success.
        /// </summary>
        public int LicenseEntry(string strUrl, List<string> reqList)
        {
            if (null == reqList)
            {
                // A null list is reported as a bad parameter under the upload class.
                return (int)eErrClasses.ErrClsUpload << 16 | (int)eErrDetails.ErrBadParm;
            }

            ProtocolHttp protocolHttp = new ProtocolHttp();
            // Each direction waits up to 60 seconds, and the single retry also waits 60 seconds.
            // One request can therefore block for several minutes before it fails.
            protocolHttp.TimeoutSend = 60000;
            protocolHttp.TimeoutRecv = 60000;
            protocolHttp.UserName = "KMS_USER_PLACEHOLDER";
            protocolHttp.Password = "KMS_PASSWORD_PLACEHOLDER";
            protocolHttp.RetryCnt = 1;
            protocolHttp.RetryInterval = 60000;

            // strLicenseRes and httpState are reused across iterations, so each post overwrites
            // the previous reply.
            string strLicenseRes = null;
            int httpState = -1;
            int i;
            for (i = 0; i < reqList.Count; ++i)
            {
                int retval = protocolHttp.HttpsPost(strUrl, string.Empty, reqList[i], ref httpState, ref strLicenseRes);
                if (!protocolHttp.IsSuccess(retval))
                {
                    //Error log
                    Object[] data = { strUrl, "", reqList[i], httpState, strLicenseRes, protocolHttp.LastOsError };
                    SharedInstance.AppLog.Write(string.Format("CGI Err: Uri:{0:s} cgi:{1:s} cgiParm:{2:s} httpState:{3:d} httpRes:{4:s} .NetErrText{5:s}", data));

                    // A failing retval whose hundreds digit is 4 or 5 is treated as an HTTP
                    // status; for example, 404 / 100 gives 4. Any other failure is reported as a
                    // connection error.
                    int httpClass = retval / 100;
                    if (httpClass != 4 && httpClass != 5)
                    {
                        //Specified CommError record
                        return (int)eErrClasses.ErrKMSServerConnect << 16 | (int)eErrDetails.ErrKMSServerConnect;
                    }
                    else
                    {
                        //HTTP Status CommError records specified
                        return (int)eErrClasses.ErrKMSServerResponse << 16 | retval;
                    }
                }
                else
                {
                    // The parsed reply is written back into m_RequestData, so
                    // CreateRequestDataTable must have run first.
                    int resErrordetail = AnalyzeKmsRes(strLicenseRes, ref m_RequestData);
                    // If the reply's class is not success, that code is returned unchanged to the
                    // caller and the remaining requests are not sent.
                    if (AcApplicationCtrl.eErrClasses.ErrClsSuccess != (eErrClasses)(resErrordetail >> 16))
                    {
                        //Resultcode Errorの場合、上位にResultCode値を返却
                        return resErrordetail;
                    }
                }
            }

            return (int)eErrClasses.ErrClsSuccess << 16 | (int)eErrDetails.ErrNone;
        }

        /// <summary>
        /// Analyze the KMS server reply and write each result into the request table.
        /// The reply holds, for each request, a line "mpr_id_[SerialNumber]=[MPR ID]" followed by
        /// "result_code=[code]" and, when the code is 0, "regist_key=[key]".
        /// </summary>
        /// <param name="strRes">reply text of the KMS server</param>
        /// <param name="requestData">request table made by CreateRequestDataTable</param>
        /// <returns>success, the first non-zero result code under ErrClsKmsApplication, or
        /// ErrKMSServerResponseData when the reply cannot be read</returns>
        protected int AnalyzeKmsRes(string strRes, ref Dictionary<string, List<RequestInfo>> requestData)
        {
            int errFormat = MakeDllRetCode((int)eErrClasses.ErrKMSServerResponseData, (int)eErrDetails.ErrInvalidResponseFormat);
            if (string.IsNullOrEmpty(strRes) || null == requestData)
            {
                return errFormat;
            }

            RequestInfo current = null;
            int resultCode = (int)eResult.Ok;
            bool answered = false;
            foreach (string line in strRes.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (line.StartsWith(MPR_ID_SERIALNUMBER, StringComparison.Ordinal))
                {
                    int nPos = line.IndexOf('=');
                    if (nPos < 0)
                    {
                        return errFormat;
                    }
                    string serialNumber = line.Substring(MPR_ID_SERIALNUMBER.Length, nPos - MPR_ID_SERIALNUMBER.Length);
                    current = null;
                    foreach (List<RequestInfo> requestInfoList in requestData.Values)
                    {
                        current = requestInfoList.Find(r => r.SerialNumber == serialNumber) ?? current;
                    }
                    if (null == current)
                    {
                        return errFormat;
                    }
                }
                else if (line.StartsWith(RESULT_CODE, StringComparison.Ordinal))
                {
                    int code;
                    if (null == current || !int.TryParse(line.Substring(RESULT_CODE.Length), out code))
                    {
                        return errFormat;
                    }
                    current.Result = code;
                    current.State = (int)(code == (int)eResult.Ok ? DeviceDataInfo.eState.eSendOK : DeviceDataInfo.eState.eSendNG);
                    if (code != (int)eResult.Ok && resultCode == (int)eResult.Ok)
                    {
                        resultCode = code;
                    }
                    answered = true;
                }
                else if (line.StartsWith(REG_KEY, StringComparison.Ordinal))
                {
                    if (null == current)
                    {
                        return errFormat;
                    }
                    current.RegistrationKey = line.Substring(REG_KEY.Length);
                }
            }

            if (!answered)
            {
                return errFormat;
            }
            if (resultCode != (int)eResult.Ok)
            {
                return MakeDllRetCode((int)eErrClasses.ErrClsKmsApplication, resultCode);
            }
            return MakeDllRetCode((int)eErrClasses.ErrClsSuccess, (int)eErrDetails.ErrNone);
        }

        /// <summary>
        /// Generate AC internally managed table to send to KMS server from number information
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool CreateRequestDataTable(List<DeviceDataInfo> dataList)
        {
            // Only devices whose CheckState is true are added.
            bool Target = true;

            if (null == dataList)
            {
                return false;
            }

            m_RequestData = new Dictionary<string, List<RequestInfo>>();
            RequestInfo requestInfo = null;
            string SerialNumber, mprId, akNo, regId, strSerialNoSub;
            List<RequestInfo> requestInfoList = null;

            int requestIndex = 1;

            foreach (DeviceDataInfo data in dataList)
            {
                //Add only devices that are the target of transmission
                if (data.CheckState == Target)
                {
                    // Each key gets its own list, which always holds exactly one request.
                    requestInfoList = new List<RequestInfo>();
                    akNo = data.AkNo;
                    regId = data.RegId;
                    mprId = data.MprId;

                    // skip empty data
                    if (string.IsNullOrEmpty(akNo) == false &&
                        string.IsNullOrEmpty(regId) == false &&
                        string.IsNullOrEmpty(mprId) == false)
                    {
                        /// SerialNumber set to man with 3 digits from 001.
                        SerialNumber = string.Format("{0:D3}", requestIndex);
                        // The sub-number is always 001, so the third device that is added gets the
                        // serial "003_001".
                        strSerialNoSub = string.Format("{0:D3}", 1);
                        requestInfo = new RequestInfo();
                        requestInfo.DeviceNumber = data.Number;
                        requestInfo.State = (int)DeviceDataInfo.eState.eIdle;
                        requestInfo.SerialNumber = SerialNumber + "_" + strSerialNoSub;
                        requestInfo.MprID = mprId;
                        requestInfo.ActivationKey = akNo;
                        requestInfo.RegistrationID = regId;
                        // The request starts with Result Idle (not yet run on the server) and
                        // State idle until a reply is analysed.
                        requestInfo.Result = (int)eResult.Idle;
                        requestInfoList.Add(requestInfo);

                        // Add throws on a duplicate key; this cannot happen here because
                        // requestIndex only increases.
                        m_RequestData.Add(SerialNumber, requestInfoList);

                        requestIndex++;
                    }
                }
            }

            // The method returns true even when no device qualified and the table is empty.
            return true;
        }
    }

    /// <summary>
    /// One licence request for the server, holding the device identifiers it was built from and the
    /// registration key and result filled in from the reply.
    /// </summary>
    public class RequestInfo
    {
        private int m_DeviceNumber;
        public int DeviceNumber
        {
            get { return m_DeviceNumber; }
            set { m_DeviceNumber = value; }
        }

        //State = 0:Before processing ，1:Processing，2:End
        private int m_State;
        /// <summary>
        /// State is set from DeviceDataInfo.eState when the request is created.
        /// </summary>
        public int State
        {
            get { return m_State; }
            set { m_State = value; }
        }

        private string m_strSerialNumber;
        public string SerialNumber
        {
            get { return m_strSerialNumber; }
            set { m_strSerialNumber = value; }
        }

        private string m_strMprID;
        public string MprID
        {
            get { return m_strMprID; }
            set { m_strMprID = value; }
        }

        private string m_strActivationKey;
        public string ActivationKey
        {
            get { return m_strActivationKey; }
            set { m_strActivationKey = value; }
        }

        private string m_strRegistrationID;
        public string RegistrationID
        {
            get { return m_strRegistrationID; }
            set { m_strRegistrationID = value; }
        }

        private string m_strRegistrationKey;
        public string RegistrationKey
        {
            get { return m_strRegistrationKey; }
            set { m_strRegistrationKey = value; }
        }

        private int m_Result;
        /// <summary>
        /// Result starts as eResult.Idle until the server has answered.
        /// </summary>
        public int Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }
    }
}
