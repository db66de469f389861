/*
 * Tests licence activation against a key server run in this process on loopback. A free port is
 * found by briefly opening a listener on port 0, and the server is started on a URL with that
 * port. Each test builds a request table from device rows and posts hand-made form strings through
 * LicenseEntry. The returned int is split by GetDllErrClass and GetDllErrDetail into a class and a
 * detail, and the request row itself records the result and its state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Lorvolin.Bus.AdminConsole.AcApplicationCtrl;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Xunit;

namespace Lib.Tests
{
    /// <summary>
    /// AcApplicationCtrl licence activation against the key server stand-in on loopback, which always refuses.
    /// </summary>
    public class AcApplicationCtrlTests : IDisposable
    {
        private readonly KeyServer.KeyServer m_server;
        private readonly string m_url;

        public AcApplicationCtrlTests()
        {
            // Port 0 lets the OS choose a free port. The listener is stopped at once so the server
            // can bind the same port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            m_url = "http://127.0.0.1:" + port + "/kms/";
            m_server = new KeyServer.KeyServer(m_url);
            SharedInstance.AppLog = new AppLogCtrl(Path.Combine(Path.GetTempPath(), "LibTests-app.log"), false);
        }

        public void Dispose()
        {
            m_server.Stop();
        }

        /// <summary>
        /// Makes a device row whose ids end in its number. For example, 3 gives REG00003 and
        /// MPR0000000000003.
        /// </summary>
        private static DeviceDataInfo Device(int number, bool check, string akNo)
        {
            return new DeviceDataInfo { Number = number, CheckState = check, AkNo = akNo, RegId = "REG0000" + number, MprId = "MPR000000000000" + number };
        }

        [Fact]
        public void ActivationIsRefusedAndNoKeyIsIssued()
        {
            AcApplicationCtrl ctrl = new AcApplicationCtrl();
            // Of the three rows, only device 3 is both checked and holds an activation key. The
            // table therefore has one group, "001", with a single request for device 3.
            Assert.True(ctrl.CreateRequestDataTable(new List<DeviceDataInfo>
            {
                Device(1, false, "AK00000000000001"),
                Device(2, true, ""),
                Device(3, true, "AK00000000000003"),
            }));
            RequestInfo req = Assert.Single(ctrl.RequestData["001"]);
            Assert.Equal(3, req.DeviceNumber);
            Assert.Single(ctrl.RequestData);

            // Posts that request as mpr_id_ and activation_key_ fields, with the field names built
            // from the request's serial number.
            int ret = ctrl.LicenseEntry(m_url, new List<string>
            {
                "mpr_id_" + req.SerialNumber + "=" + req.MprID + "&activation_key_" + req.SerialNumber + "=" + req.ActivationKey,
            });

            // The server refuses. The code is not a success, its class is the KMS application
            // class and its detail is PermissionDenied. The request carries the same code, is
            // marked as sent NG and gets no registration key.
            Assert.False(AcApplicationCtrl.IsSuccess(ret));
            Assert.Equal((int)AcApplicationCtrl.eErrClasses.ErrClsKmsApplication, AcApplicationCtrl.GetDllErrClass(ret));
            Assert.Equal((int)AcApplicationCtrl.eFaultCode.PermissionDenied, AcApplicationCtrl.GetDllErrDetail(ret));
            Assert.Equal((int)AcApplicationCtrl.eFaultCode.PermissionDenied, req.Result);
            Assert.Equal((int)DeviceDataInfo.eState.eSendNG, req.State);
            Assert.Null(req.RegistrationKey);
        }

        [Fact]
        public void BadRequestsAreReportedByClass()
        {
            AcApplicationCtrl ctrl = new AcApplicationCtrl();
            ctrl.CreateRequestDataTable(new List<DeviceDataInfo> { Device(1, true, "AK00000000000001") });

            // A body without an mpr_id field is reported under the server-response class, with 400
            // as the detail.
            int ret = ctrl.LicenseEntry(m_url, new List<string> { "activation_key_001_001=AK00000000000001" });
            Assert.Equal((int)AcApplicationCtrl.eErrClasses.ErrKMSServerResponse, AcApplicationCtrl.GetDllErrClass(ret));
            Assert.Equal(400, AcApplicationCtrl.GetDllErrDetail(ret));

            // A reply naming no request in the table cannot be read.
            ctrl.CreateRequestDataTable(new List<DeviceDataInfo>());
            // The table was rebuilt empty, so the request 001_001 named here matches no row.
            ret = ctrl.LicenseEntry(m_url, new List<string> { "mpr_id_001_001=MPR0000000000001&activation_key_001_001=AK00000000000001" });
            Assert.Equal((int)AcApplicationCtrl.eErrClasses.ErrKMSServerResponseData, AcApplicationCtrl.GetDllErrClass(ret));

            ret = ctrl.LicenseEntry(m_url, null);
            // A null list is refused with the bad-parameter detail.
            Assert.Equal((int)AcApplicationCtrl.eErrDetails.ErrBadParm, AcApplicationCtrl.GetDllErrDetail(ret));
        }
    }
}
