/*
 * Bundles the settings handed to a device detection thread: a NIC number, a detection time, two
 * ProtocolBootP callbacks and an arbitrary caller object. The NIC number, time and object are
 * fixed at construction and exposed read-only, while both callbacks can also be replaced later
 * through their setters.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcProtocol
{
    public class DetectDeviceThreadParm
    {
        private int m_nNicNo;
        private int m_nDetectTime;
        private ProtocolBootP.DelegateCallbackDetectDevice m_pCallbackDetectDeviceFunc;
        private ProtocolBootP.DelegateCallbackDetectDeviceProgress m_pCallbackDetectDeviceProgressFunc;
        private Object m_pParam;

        public int NicNo
        {
            get { return m_nNicNo; }
        }

        public int DetectTime
        {
            get { return m_nDetectTime; }
        }

        public Object Param
        {
            get { return m_pParam; }
        }

        /// <summary>
        /// Returns null unless a callback was passed to the five-argument constructor or assigned
        /// through this setter.
        /// </summary>
        public ProtocolBootP.DelegateCallbackDetectDevice CallbackDetectDeviceFunc
        {
            get { return m_pCallbackDetectDeviceFunc; }
            set { m_pCallbackDetectDeviceFunc = value; }
        }

        public ProtocolBootP.DelegateCallbackDetectDeviceProgress CallbackDetectDeviceProgressFunc
        {
            get { return m_pCallbackDetectDeviceProgressFunc; }
            set { m_pCallbackDetectDeviceProgressFunc = value; }
        }

        public DetectDeviceThreadParm(int nNicNo, int nDetectTime)
        {
            this.m_nNicNo = nNicNo;
            this.m_nDetectTime = nDetectTime;
            this.m_pCallbackDetectDeviceFunc = null;
            this.m_pCallbackDetectDeviceProgressFunc = null;
            this.m_pParam = null;
        }

        public DetectDeviceThreadParm(int nNicNo)
        {
            this.m_nNicNo = nNicNo;
            // Uses a detection time of 5 when only the NIC number is given; the other constructors
            // take the caller's value unchanged, with no range check.
            this.m_nDetectTime = 5;
            this.m_pCallbackDetectDeviceFunc = null;
            this.m_pCallbackDetectDeviceProgressFunc = null;
            this.m_pParam = null;
        }

        /// <summary>
        /// Only this constructor sets Param; the others leave it null, and no setter exists to
        /// change it afterwards.
        /// </summary>
        public DetectDeviceThreadParm(int nNicNo, int nDetectTime, ProtocolBootP.DelegateCallbackDetectDevice pCallback, ProtocolBootP.DelegateCallbackDetectDeviceProgress pProgressCallback, Object pParam)
        {
            this.m_nNicNo = nNicNo;
            this.m_nDetectTime = nDetectTime;
            this.m_pCallbackDetectDeviceFunc = pCallback;
            this.m_pCallbackDetectDeviceProgressFunc = pProgressCallback;
            this.m_pParam = pParam;
        }
    }
}
