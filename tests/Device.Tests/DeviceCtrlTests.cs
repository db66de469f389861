/*
 * Tests device control against devices simulated in this process. StubFixture writes a
 * three-device configuration into a fresh temporary folder, starts a DeviceStub host from it once
 * for the whole class, and stops the host and deletes the folder afterwards. Helper methods build
 * TargetDeviceInfo records that repeat the configuration lines, plus one at an address no device
 * answers. The tests call DeviceCtrl, BootpCamera, PingControl and ProtocolHttp over loopback and
 * check three things: return codes through IsSuccess, GetDllErrClass and GetDllErrDetail, the
 * fields written back into each target, and the files saved to disk. All tests share one host, so
 * state that one test changes, such as a firmware version or uploaded settings, stays for the
 * others.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Xunit;

namespace Device.Tests
{
    /// <summary>
    /// Starts the device stand-in (stubs/DeviceStub) in this process with three devices of its own
    /// on 127.0.0.201-203 and a fresh state folder, and stops it after the tests.
    /// </summary>
    public class StubFixture : IDisposable
    {
        /// <summary>
        /// The GUID in the name gives each fixture its own folder, so separate runs never share a
        /// devices.conf or a state folder.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "DeviceTests_" + Guid.NewGuid().ToString("N"));
        public readonly DeviceStub.DeviceStubHost Host;

        public StubFixture()
        {
            Directory.CreateDirectory(Folder);
            string conf = Path.Combine(Folder, "devices.conf");
            // The fields of each line are kind, address, HTTP port, HTTPS flag, model, firmware
            // version, serial, MAC, user and password. The helper methods and the asserted values
            // below repeat these fields.
            File.WriteAllLines(conf, new string[]
            {
                "camera   127.0.0.201 18080 0 NP304       1.10 T0201 02-00-00-00-02-01 admin Cam12345",
                "camera   127.0.0.202 18443 1 SW155       2.05 T0202 02-00-00-00-02-02 admin Cam12345",
                "recorder 127.0.0.203 18080 0 MODEL_BOU40 3.20 T0203 02-00-00-00-02-03 rec   Rec12345",
            });
            // Certificate validation is set up before the host starts and before any test talks to
            // the HTTPS device on port 18443.
            ProtocolHttp.ServerCertificateValidationSet();
            Host = DeviceStub.DeviceStubHost.Start(conf, Path.Combine(Folder, "state"));
        }

        public void Dispose()
        {
            Host.Stop();
            // Only an IOException from deletion is swallowed; in that case the folder is left
            // behind instead of failing the run.
            try
            {
                Directory.Delete(Folder, true);
            }
            catch (IOException)
            {
            }
        }
    }

    public class DeviceCtrlTests : IClassFixture<StubFixture>
    {
        private readonly StubFixture m_fx;

        public DeviceCtrlTests(StubFixture fx)
        {
            m_fx = fx;
            // The field is static, so setting it here applies to every DeviceCtrl call in the
            // process, including the batch calls with two targets.
            DeviceCtrl.ExecutiveParallelCount = 2;
        }

        /// <summary>
        /// DevType takes the device kind as an int and ModelNo takes the model enum value, matching
        /// what DeviceCtrl reads back from the target.
        /// </summary>
        private static TargetDeviceInfo Target(string ip, int port, string user, string pass, bool https, eSaDeviceKinds kind, int modelNo)
        {
            TargetDeviceInfo t = new TargetDeviceInfo();
            t.IpAddress = IPAddress.Parse(ip);
            t.HttpPort = port;
            t.UserName = user;
            t.Password = pass;
            t.Https = https;
            t.DevType = (int)kind;
            t.ModelNo = modelNo;
            return t;
        }

        private static TargetDeviceInfo Cam1()
        {
            return Target("127.0.0.201", 18080, "admin", "Cam12345", false, eSaDeviceKinds.Camera, (int)ModelCamera.NP304);
        }

        private static TargetDeviceInfo Cam2Https()
        {
            return Target("127.0.0.202", 18443, "admin", "Cam12345", true, eSaDeviceKinds.Camera, (int)ModelCamera.SW155);
        }

        private static TargetDeviceInfo Rec()
        {
            return Target("127.0.0.203", 18080, "rec", "Rec12345", false, eSaDeviceKinds.Recorder, (int)ModelRecorder.MODEL_BOU40);
        }

        private static TargetDeviceInfo Absent()
        {
            // No configuration line uses 127.0.0.209. Requests to this target find no device and
            // end in connect errors, as the later tests assert.
            return Target("127.0.0.209", 18080, "admin", "Cam12345", false, eSaDeviceKinds.Camera, (int)ModelCamera.NP304);
        }

        [Fact]
        public void GetInfo_ReadsModelVersionSerialMacOverHttps()
        {
            TargetDeviceInfo t = Cam2Https();
            DeviceCtrl.StGetInfo info = null;
            int ret = DeviceCtrl.GetInfo(t.IpAddress, t.HttpPort, t.UserName, t.Password, t.ModelName, ref info, t.Https);

            Assert.True(DeviceCtrl.IsSuccess(ret));
            // Besides passing IsSuccess, the exact return value is pinned.
            Assert.Equal(327685000, ret);
            Assert.Equal("SW155", info.name);
            Assert.Equal("2.05", info.ver);
            Assert.Equal("T0202", info.serialNo);
            // The MAC comes back as text; converting it to bytes compares it with
            // 02-00-00-00-02-02 from the second configuration line.
            Assert.Equal(new byte[] { 2, 0, 0, 0, 2, 2 }, ConvertMAC.ToByteArry(info.mac));
        }

        [Fact]
        public void GetInfo_WrongPasswordIsRefusedWith401()
        {
            TargetDeviceInfo t = Cam1();
            DeviceCtrl.StGetInfo info = null;
            int ret = DeviceCtrl.GetInfo(t.IpAddress, t.HttpPort, t.UserName, "wrong", t.ModelName, ref info, false);

            Assert.False(DeviceCtrl.IsSuccess(ret));
            // A refused login shows up as a basic-class error whose detail carries the HTTP
            // status. The info object is left null.
            Assert.True(ReturnValue.IsErrorClass(ModuleTypes.eBasic, DeviceCtrl.GetDllErrClass(ret)));
            Assert.Equal(401, DeviceCtrl.GetDllErrDetail(ret));
            Assert.Null(info);
        }

        [Fact]
        public void GetInfo_ArrayLeavesAbsentDeviceNullWithConnectError()
        {
            TargetDeviceInfo[] targets = { Cam1(), Absent() };
            DeviceCtrl.StGetInfo[] infos = null;
            // With an array, each result lands in infos at the target's position, and each
            // target's Result receives its own code. The overall return fails here because one
            // target fails.
            int ret = DeviceCtrl.GetInfo(targets, ref infos);

            Assert.False(DeviceCtrl.IsSuccess(ret));
            Assert.Equal("NP304", infos[0].name);
            Assert.Null(infos[1]);
            // The code FirmVerUp stores for an unreachable device.
            Assert.Equal(328930186, targets[1].Result);
        }

        [Fact]
        public void RecorderSerialAndFailOverState()
        {
            TargetDeviceInfo r = Rec();
            string serial;
            // The kind, model number and version are passed explicitly rather than taken from the
            // target.
            int ret = DeviceCtrl.GetSerialNo(eSaDeviceKinds.Recorder, r.ModelNo, "3.20", r.IpAddress, r.HttpPort, r.UserName, r.Password, out serial, false);
            Assert.True(DeviceCtrl.IsSuccess(ret));
            Assert.Equal("T0203", serial);

            int state;
            ret = DeviceCtrl.FailOverStateGet(eSaDeviceKinds.Recorder, r.IpAddress, r.HttpPort, r.UserName, r.Password, false, out state);
            Assert.True(DeviceCtrl.IsSuccess(ret));
            // The freshly started recorder reports fail-over state 0.
            Assert.Equal(0, state);

            // A camera has no fail-over state: the request fails and the state stays -1.
            TargetDeviceInfo c = Cam1();
            ret = DeviceCtrl.FailOverStateGet(eSaDeviceKinds.Camera, c.IpAddress, c.HttpPort, c.UserName, c.Password, false, out state);
            // As with the 401 above, the detail carries the HTTP status the device answered with.
            Assert.Equal(404, DeviceCtrl.GetDllErrDetail(ret));
            Assert.Equal(-1, state);
        }

        [Fact]
        public void UpdateFirmware_BatchSendsNewestFileAndDeviceReportsNewVersion()
        {
            string dir = Path.Combine(m_fx.Folder, "fw");
            Directory.CreateDirectory(dir);
            // Only the file name carries a version, since the 4096 bytes are all zero. The device
            // still reports 1.30 afterwards.
            string file = Path.Combine(dir, "NP304_V1.30.img");
            File.WriteAllBytes(file, new byte[4096]);
            ArrayList cam = new ArrayList();
            // The camera file list is indexed by model number, so it is padded with 30 nulls
            // before the NP304 slot is filled. Models whose slot stays null have no file.
            for (int i = 0; i < 30; i++)
            {
                cam.Add(null);
            }
            cam[(int)ModelCamera.NP304] = new FirmVerUpInfo { m_fullPath = file };

            TargetDeviceInfo t = Cam1();
            List<eProgressDeviceStates> states = new List<eProgressDeviceStates>();
            // The three lists hold the camera, recorder and third file lists; only the camera list
            // has an entry. The states list is locked because the callback may be called from more
            // than one thread.
            int ret = DeviceCtrl.UpdateFirmware(cam, new ArrayList(), new ArrayList(), new TargetDeviceInfo[] { t },
                                                delegate (TargetDeviceInfo d) { lock (states) { states.Add(d.DeviceState); } });

            Assert.True(DeviceCtrl.IsSuccess(ret));
            // UpdateFirmware writes the new version back into the target. The GetInfo call below
            // confirms that the device itself now reports it.
            Assert.Equal("1.30", t.Version);
            Assert.Equal(eProgressDeviceStates.BEGIN, states[0]);
            Assert.Equal(eProgressDeviceStates.END, states[states.Count - 1]);
            DeviceCtrl.StGetInfo info = null;
            DeviceCtrl.GetInfo(t.IpAddress, t.HttpPort, t.UserName, t.Password, t.ModelName, ref info, false);
            Assert.Equal("1.30", info.ver);
        }

        [Fact]
        public void UpdateFirmware_DeviceWithoutFileOrMissingFileFails()
        {
            // Batch: no file for the recorder's model.
            TargetDeviceInfo r = Rec();
            // Empty file lists give no file for the recorder's model, so the call fails with the
            // ErrFile detail and stores the same code in the target's Result.
            int ret = DeviceCtrl.UpdateFirmware(new ArrayList(), new ArrayList(), new ArrayList(), new TargetDeviceInfo[] { r }, null);
            Assert.Equal(DeviceCtrl.ErrFile, DeviceCtrl.GetDllErrDetail(ret));
            Assert.Equal(ret, r.Result);

            // Choice: the chosen system file does not exist; two devices give the summary error.
            TargetDeviceInfo[] two = { Rec(), Cam1() };
            // This overload takes one kind, model and file path for all targets. With two targets
            // the overall detail is ErrSomeDevices, while each target's Result keeps its own
            // detail.
            ret = DeviceCtrl.UpdateFirmware(eSaDeviceKinds.Recorder, r.ModelNo, Path.Combine(m_fx.Folder, "none_V9.99.img"), string.Empty, string.Empty, two, null);
            Assert.Equal(DeviceCtrl.ErrSomeDevices, DeviceCtrl.GetDllErrDetail(ret));
            Assert.Equal(DeviceCtrl.ErrFile, DeviceCtrl.GetDllErrDetail(two[0].Result));
        }

        [Fact]
        public void DownloadLog_SavesSettingsLogAndJpegOfCameraOnly()
        {
            string save = Path.Combine(m_fx.Folder, "download");
            TargetDeviceInfo cam = Cam1();
            TargetDeviceInfo rec = Rec();
            int comps = 0;
            // All three flags are set. The count uses Interlocked because the callbacks may
            // overlap, and the recorder still reaches COMP without saving a JPEG.
            int ret = DeviceCtrl.DownloadLog(new TargetDeviceInfo[] { cam, rec }, save, true, true, true,
                                             delegate (TargetDeviceInfo d) { if (eProgressDeviceStates.COMP == d.DeviceState) Interlocked.Increment(ref comps); });

            Assert.True(DeviceCtrl.IsSuccess(ret));
            Assert.Equal(2, comps);
            // Downloads are saved under one folder per device, named by the device's IP address.
            string camDir = Path.Combine(save, "127.0.0.201");
            string recDir = Path.Combine(save, "127.0.0.203");
            Assert.Contains("model=NP304", File.ReadAllText(Path.Combine(camDir, DeviceCtrl.SetupFileName)));
            // The device's own log already tells of the settings download just before it.
            Assert.Contains("settings downloaded", File.ReadAllText(Path.Combine(camDir, DeviceCtrl.LogFileName)));
            byte[] jpeg = File.ReadAllBytes(Path.Combine(camDir, DeviceCtrl.JpegFileName));
            // 0xFF 0xD8 are the JPEG start-of-image marker, so the saved image begins as a JPEG.
            Assert.Equal(0xFF, jpeg[0]);
            Assert.Equal(0xD8, jpeg[1]);
            Assert.True(File.Exists(Path.Combine(recDir, DeviceCtrl.LogFileName)));
            Assert.False(File.Exists(Path.Combine(recDir, DeviceCtrl.JpegFileName)));
        }

        [Fact]
        public void DownloadLog_AbsentDeviceAndWrongPasswordFail()
        {
            string save = Path.Combine(m_fx.Folder, "download2");
            TargetDeviceInfo bad = Cam1();
            bad.Password = "wrong";
            TargetDeviceInfo absent = Absent();
            int ret = DeviceCtrl.DownloadLog(new TargetDeviceInfo[] { bad, absent }, save, true, false, false, null);

            // Each failing target keeps its own detail: 401 for the refused login and ErrConnect
            // for the unreachable address.
            Assert.Equal(DeviceCtrl.ErrSomeDevices, DeviceCtrl.GetDllErrDetail(ret));
            Assert.Equal(401, DeviceCtrl.GetDllErrDetail(bad.Result));
            Assert.Equal(DeviceCtrl.ErrConnect, DeviceCtrl.GetDllErrDetail(absent.Result));
            // A refused login leaves no settings file in the device's folder.
            Assert.False(File.Exists(Path.Combine(save, "127.0.0.201", DeviceCtrl.SetupFileName)));
        }

        [Fact]
        public void UploadProperty_UploadedSettingsAreWhatTheDeviceGivesBack()
        {
            string file = Path.Combine(m_fx.Folder, "upload.dat");
            // The exact bytes, including the \n line ends, must come back unchanged from
            // DownloadSetupFile.
            File.WriteAllText(file, "[MODEL_BOU40]\nmodel=MODEL_BOU40\nname=uploaded\n");
            TargetDeviceInfo rec = Rec();
            int ret = DeviceCtrl.UploadProperty(new TargetDeviceInfo[] { rec }, file, null);
            Assert.True(DeviceCtrl.IsSuccess(ret));

            string back = Path.Combine(m_fx.Folder, "back.dat");
            ret = DeviceCtrl.DownloadSetupFile(rec.IpAddress, rec.HttpPort, rec.UserName, rec.Password, back, false);
            Assert.True(DeviceCtrl.IsSuccess(ret));
            Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(back));

            // A missing settings file is not sent.
            ret = DeviceCtrl.UploadSetupFile(rec.IpAddress, rec.HttpPort, rec.UserName, rec.Password, file + ".none", false);
            Assert.Equal(DeviceCtrl.ErrFile, DeviceCtrl.GetDllErrDetail(ret));
        }

        [Fact]
        public void BootpSearchOnLoopbackFindsTheDevices()
        {
            NetworkInterfaceInfo[] nics = null;
            Network.GetNetworkCardInfo(ref nics);
            // BootpCamera takes the loopback card's position in this system card list as its card
            // number.
            int nicNo = Array.FindIndex(nics, n => "127.0.0.1" == ConvertIp.ToString(n.IPv4Address));
            Assert.True(0 <= nicNo);

            ManualResetEvent done = new ManualResetEvent(false);
            Hashtable found = null;
            int result = 0;
            int progress = 0;
            BootpCamera bootp = new BootpCamera(nicNo);
            // The return value only tells whether the search started. Results arrive through the
            // first callback, which sets the event, and progress arrives through the second.
            int ret = bootp.DetectDevices(1500,
                delegate (int nRet, object pResult, object parm) { result = nRet; found = (Hashtable)pResult; done.Set(); },
                delegate (int nPercent) { progress += nPercent; }, null);

            Assert.True(bootp.IsSuccess(ret));
            Assert.True(done.WaitOne(10000));
            Assert.Equal(200, result);
            // The progress steps add up to 10000 over the whole search.
            Assert.Equal(10000, progress);
            // Results are keyed by MAC text in the same form devices.conf uses.
            BootpInfoDevice rec = (BootpInfoDevice)found["02-00-00-00-02-03"];
            Assert.Equal("MODEL_BOU40", rec.ModelName);
            Assert.Equal("127.0.0.203", ConvertIp.ToString(rec.IpAddr));
            Assert.Equal(18080, rec.HttpPortNo);
            Assert.NotNull(found["02-00-00-00-02-01"]);
        }

        [Fact]
        public void BootpSearchOnMissingCardFailsToStart()
        {
            // No card has number 99, so the search fails before it starts.
            BootpCamera bootp = new BootpCamera(99);
            int ret = bootp.DetectDevices(100, null, null, null);
            Assert.False(bootp.IsSuccess(ret));
            Assert.Equal(2015, DeviceCtrl.GetDllErrDetail(ret));
        }

        [Fact]
        public void PingDevices_LoopbackDeviceAnswers()
        {
            TargetDeviceInfo[] targets = { Cam1() };
            new PingControl().PingDevices(targets);
            // The ping result is written into the target's Result field, not returned.
            Assert.True(PingControl.IsSuccess(targets[0].Result));
        }

        [Theory]
        [InlineData("V1.20", 1, 20)]
        [InlineData("3.05a", 3, 5)]
        [InlineData("abc", 0, 0)]
        public void SplitVersion_ReadsMajorMinor(string ver, int major, int minor)
        {
            int a = -1;
            int b = -1;
            DeviceCtrl.SplitVersion(ver, ref a, ref b);
            Assert.Equal(major, a);
            Assert.Equal(minor, b);
        }

        [Fact]
        public void IsFriendFirmwareType_OnlyWithinAModelFamily()
        {
            // NT314ch2 and NT314 count as one firmware family; NP304 and NT314 do not, and neither
            // do recorder models 1 and 2.
            Assert.True(DeviceCtrl.IsFriendFirmwareType(eSaDeviceKinds.Camera, (int)ModelCamera.NT314ch2, (int)ModelCamera.NT314));
            Assert.False(DeviceCtrl.IsFriendFirmwareType(eSaDeviceKinds.Camera, (int)ModelCamera.NP304, (int)ModelCamera.NT314));
            Assert.False(DeviceCtrl.IsFriendFirmwareType(eSaDeviceKinds.Recorder, 1, 2));
        }

        [Fact]
        public void HttpsPost_NoAnswerIsConnectErrorAfterRetries()
        {
            ProtocolHttp http = new ProtocolHttp();
            // One retry with a short interval keeps the failing connection attempt quick.
            http.RetryCnt = 1;
            http.RetryInterval = 10;
            int state = 0;
            string res = null;
            int ret = http.HttpsPost("https://127.0.0.209:18443", "cgi-bin/license", "req=1", ref state, ref res);
            Assert.Equal(ProtocolHttp.ErrConnect, ret);
            Assert.False(http.IsSuccess(ret));
            Assert.Equal(-1, state);
            Assert.NotEqual(string.Empty, http.LastOsError);
        }
    }
}
