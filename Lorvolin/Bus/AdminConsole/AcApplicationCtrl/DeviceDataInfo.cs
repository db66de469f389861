//--------------------------------------------------
// AcApplicationCtrl
// DeviceDataInfo.cs
// data class of camera device
//--------------------------------------------------
using System;

namespace Lorvolin.Bus.AdminConsole.AcApplicationCtrl
{
    /// <summary>
    /// data class of camera device
    /// </summary>
    public class DeviceDataInfo
    {
        /// <summary>
        /// communication state of eCgiState
        /// </summary>
        public enum eState
        {
            UnKnown = -1,    //state unknown
            eIdle = 0,       //idle state
            eSendOK = 1,     //send success
            eSendNG = 2,     //send error
        };

        /// <summary>
        /// eName of the send processing
        /// </summary>
        public enum eSendCGIType
        {
            ParamGet,         //Device information acquisition
            AppEntry,         //License registration
            Release,          //Version down
            License,          //License registration
            Max
        }

        /// <summary>
        /// Every string starts empty rather than null, so a device that was never filled in is
        /// skipped by the IsNullOrEmpty check in CreateRequestDataTable instead of failing on null.
        /// </summary>
        public DeviceDataInfo()
        {
            m_Number = 0;
            m_CheckState = false;
            // ComState holds an eState value as an int, and every new device starts idle.
            m_ComState = (int)eState.eIdle;
            m_AkNo = "";
            m_RegId = "";
            m_MprId = "";
            m_RegKey = "";
            m_IpAddr = "";
            m_HttpNo = "";
            m_UserName = "";
            m_Password = "";
            m_AddApplication = "";
            m_Model = "";
            m_Version = "";
            m_MacAddr = "";
            m_SerialNo = "";
            // SendCGIType holds an eSendCGIType value as an int, and a new device starts at
            // ParamGet.
            m_SendCGIType = (int)eSendCGIType.ParamGet;
        }

        /// <summary>
        /// Packs the class into the upper 16 bits and the detail into the lower 16 bits. For
        /// example, class 28000 and detail 28001 give 28000 * 65536 + 28001 = 1835036001. This uses
        /// the same layout as AcApplicationCtrl.MakeDllRetCode, so AcApplicationCtrl.GetDllErrClass
        /// and GetDllErrDetail can split the result.
        /// </summary>
        public int MakeDllRetCode(int nRetClass, int nRetDetail)
        {
            return (nRetClass << 16) | (nRetDetail);
        }

        /// <summary>
        /// Number is copied into RequestInfo.DeviceNumber, which ties a request back to its device.
        /// </summary>
        private int m_Number;                   //number of the device
        public int Number
        {
            get { return m_Number; }
            set { m_Number = value; }
        }

        private bool m_CheckState;              //state of check box
        public bool CheckState
        {
            // MarshalAs U1 marshals the bool as a single byte across interop, not as a 4-byte
            // Win32 BOOL.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get { return m_CheckState; }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set { m_CheckState = value; }
        }

        private int m_ComState;                 //communication state of eCgiState
        public int ComState
        {
            get { return m_ComState; }
            set { m_ComState = value; }
        }

        /// <summary>
        /// AkNo, RegId and MprId must all be non-empty for the device to get a licence request.
        /// </summary>
        private string m_AkNo;                  //Activation key
        public string AkNo
        {
            get { return m_AkNo; }
            set { m_AkNo = value; }
        }

        private string m_RegId;                 //Registration ID
        public string RegId
        {
            get { return m_RegId; }
            set { m_RegId = value; }
        }

        private string m_MprId;                 //MPRID
        public string MprId
        {
            get { return m_MprId; }
            set { m_MprId = value; }
        }

        private string m_RegKey;                //Registration key
        public string RegKey
        {
            get { return m_RegKey; }
            set { m_RegKey = value; }
        }

        private string m_IpAddr;                //IP address of the camera
        public string IpAddr
        {
            get { return m_IpAddr; }
            set { m_IpAddr = value; }
        }

        private string m_HttpNo;                //http remote control number of the camera
        public string HttpNo
        {
            get { return m_HttpNo; }
            set { m_HttpNo = value; }
        }

        private string m_UserName;              //user name of the camera
        public string UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }

        private string m_Password;              //password of the camera
        public string Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }

        private string m_AddApplication;        //add application of the camera
        public string AddApplication
        {
            get { return m_AddApplication; }
            set { m_AddApplication = value; }
        }

        private string m_Model;                 //model of the camera
        public string Model
        {
            get { return m_Model; }
            set { m_Model = value; }
        }

        private string m_Version;               //version of the camera
        public string Version
        {
            get { return m_Version; }
            set { m_Version = value; }
        }

        private string m_MacAddr;               //mac address of the camera
        public string MacAddr
        {
            get { return m_MacAddr; }
            set { m_MacAddr = value; }
        }

        private string m_SerialNo;              //serial number of the camera
        public string SerialNo
        {
            get { return m_SerialNo; }
            set { m_SerialNo = value; }
        }

        private int m_SendCGIType;               //send cgi type of eSendCGIType
        public int SendCGIType
        {
            get { return m_SendCGIType; }
            set { m_SendCGIType = value; }
        }
    }
}
