/*
 * Checks device-file handling: model names mapped to kinds and numbers, the device list saved and
 * loaded as CSV with or without encryption, firmware file and folder names parsed for model and
 * version, and versions read from inside gzip tar packages. Failures come back as packed return
 * codes, and Detail or GetDllErrDetail pulls out the detail for comparison with eErrDetails. Each
 * test works in its own temp folder, removed in Dispose.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Xunit;

namespace Dev1.Tests
{
    public class DeviceFileTests : IDisposable
    {
        private readonly string m_dir;

        public DeviceFileTests()
        {
            m_dir = Path.Combine(Path.GetTempPath(), "dev1tests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_dir);
        }

        public void Dispose()
        {
            Directory.Delete(m_dir, true);
        }

        private string Touch(string name)
        {
            string path = Path.Combine(m_dir, name);
            // The content is arbitrary; tests that need a real package use WriteTgz instead.
            File.WriteAllBytes(path, new byte[] { 1, 2, 3 });
            return path;
        }

        private static int Detail(int code)
        {
            return FileCtrl.GetDllErrDetail(code);
        }

        [Fact]
        public void ModelNamesMapBothWays()
        {
            int type = -1, no = -1;
            // The name match ignores case, and one call fills both the device kind and the model
            // number.
            Assert.True(DeviceInfoBasic.ChangeModelNo("sw155", ref type, ref no));
            Assert.Equal((int)eSaDeviceKinds.Camera, type);
            Assert.Equal((int)ModelCamera.SW155, no);
            Assert.True(DeviceInfoBasic.ChangeModelNo("BBHCM311", ref type, ref no));
            Assert.Equal((int)eSaDeviceKinds.HCM, type);
            Assert.True(DeviceInfoBasic.ChangeModelNo("NX400", ref type, ref no));
            Assert.Equal((int)eSaDeviceKinds.Recorder, type);
            Assert.Equal((int)ModelRecorder.NX400, no);
            Assert.True(DeviceInfoBasic.IsModelRecorderNx((ModelRecorder)no));
            Assert.False(DeviceInfoBasic.IsModelRecorderNx(ModelRecorder.ND400));
            Assert.False(DeviceInfoBasic.ChangeModelNo("XYZ", ref type, ref no));
            // An unknown name returns false and leaves the earlier model number in place.
            Assert.Equal((int)ModelRecorder.NX400, no);

            DeviceInfoBasic dev = new DeviceInfoBasic();
            dev.DevType = (int)eSaDeviceKinds.Camera;
            dev.ModelNo = (int)ModelCamera.SW355;
            Assert.Equal("SW355", dev.ModelName);
            dev.ModelNo = 999;
            // ModelName is derived from DevType and ModelNo; a number unknown for the kind gives
            // the empty string.
            Assert.Equal(string.Empty, dev.ModelName);
            Assert.True(DeviceInfoBasic.IsModelCameraBB(ModelCamera.BBHCS580));
            Assert.False(DeviceInfoBasic.IsModelCameraBB(ModelCamera.NP304));
        }

        private static DeviceInfoBasic[] SampleDevices()
        {
            DeviceInfoBasic cam = new DeviceInfoBasic();
            cam.IpAddress = IPAddress.Parse("127.0.0.2");
            cam.DevType = (int)eSaDeviceKinds.Camera;
            cam.ModelNo = (int)ModelCamera.SW155;
            cam.MacAddr = ConvertMAC.ToByteArry("00-80-45-00-00-02");
            cam.Version = "2.10";
            cam.SerialNo = "SN0002";
            cam.UserName = "admin";
            // The password holds a comma and a quote, so the CSV round trip must escape both.
            cam.Password = "p,a\"ss";
            cam.HttpPort = 8080;
            cam.Https = true;
            DeviceInfoBasic rec = new DeviceInfoBasic();
            rec.IpAddress = IPAddress.Parse("127.0.0.3");
            rec.ModelName = "UNKNOWN9";
            // The second device has only an address and a model name that no table knows, and no
            // MAC.
            return new[] { cam, rec };
        }

        [Fact]
        public void DeviceListCsvRoundTrip()
        {
            string path = Path.Combine(m_dir, "list.csv");
            DeviceInfoBasicCsv csv = new DeviceInfoBasicCsv();
            Assert.True(csv.IsSuccess(csv.Save(path, SampleDevices())));
            // The first line is a header naming the columns.
            Assert.StartsWith("IPAddress,ModelName,", File.ReadAllText(path));

            DeviceInfoBasic[] loaded = null;
            Assert.True(csv.IsSuccess(csv.Load(path, ref loaded)));
            Assert.Equal(2, loaded.Length);
            Assert.Equal("127.0.0.2", loaded[0].IpAddress.ToString());
            Assert.Equal((int)eSaDeviceKinds.Camera, loaded[0].DevType);
            Assert.Equal((int)ModelCamera.SW155, loaded[0].ModelNo);
            Assert.Equal("00-80-45-00-00-02", ConvertMAC.ToString(loaded[0].MacAddr));
            Assert.Equal("p,a\"ss", loaded[0].Password);
            Assert.Equal(8080, loaded[0].HttpPort);
            Assert.True(loaded[0].Https);
            Assert.Null(loaded[1].MacAddr);
            Assert.Equal("UNKNOWN9", loaded[1].ModelName);
            // The unknown model name survives the round trip and its kind becomes DEVICE_UNKNOWN;
            // the missing MAC reads back as null.
            Assert.Equal((int)eSaDeviceKinds.DEVICE_UNKNOWN, loaded[1].DevType);
        }

        [Fact]
        public void EncryptedDeviceListNeedsEncryptionToRead()
        {
            string path = Path.Combine(m_dir, "handover.fvu");
            DeviceInfoBasicCsv enc = new DeviceInfoBasicCsv();
            enc.Encryption = true;
            Assert.True(enc.IsSuccess(enc.Save(path, SampleDevices())));
            // With Encryption set, the address text no longer appears in the file bytes.
            Assert.DoesNotContain("127.0.0.2", Encoding.UTF8.GetString(File.ReadAllBytes(path)));

            DeviceInfoBasic[] loaded = null;
            Assert.True(enc.IsSuccess(enc.Load(path, ref loaded)));
            Assert.Equal("SN0002", loaded[0].SerialNo);

            DeviceInfoBasic[] plain = null;
            // A reader without Encryption cannot use the file and leaves the ref array null.
            Assert.False(new DeviceInfoBasicCsv().IsSuccess(new DeviceInfoBasicCsv().Load(path, ref plain)));
            Assert.Null(plain);
            File.WriteAllText(path, "IPAddress\r\n127.0.0.2,SW155,,,,,,80,21,23,0\r\n");
            // The other way round, an encrypting reader given plain CSV reports eDecryptFailed.
            Assert.Equal((int)eErrDetails.eDecryptFailed, Detail(enc.Load(path, ref plain)));
        }

        [Fact]
        public void DeviceListCsvErrors()
        {
            DeviceInfoBasicCsv csv = new DeviceInfoBasicCsv();
            DeviceInfoBasic[] loaded = null;
            Assert.Equal((int)eErrDetails.eFileOpenFailed, Detail(csv.Load(Path.Combine(m_dir, "none.csv"), ref loaded)));
            string path = Path.Combine(m_dir, "bad.csv");
            File.WriteAllText(path, "127.0.0.300,SW155,,,,,,80,21,23,0\r\n");
            // An octet over 255 in the address column, or text in a numeric port column, gives
            // eInvalidFormat.
            Assert.Equal((int)eErrDetails.eInvalidFormat, Detail(csv.Load(path, ref loaded)));
            File.WriteAllText(path, "127.0.0.3,SW155,,,,,,http,21,23,0\r\n");
            Assert.Equal((int)eErrDetails.eInvalidFormat, Detail(csv.Load(path, ref loaded)));
            // A failed load leaves the ref array null.
            Assert.Null(loaded);
            // Saving into a folder that does not exist fails.
            Assert.False(csv.IsSuccess(csv.Save(Path.Combine(m_dir, "no", "dir.csv"), SampleDevices())));
        }

        [Fact]
        public void FirmwareFileNameGivesModelAndVersion()
        {
            ResultCheckFirmwareFileName info = null;
            // The model comes from the first part of the name and the version from the part after
            // V, so this name gives SW155 and 2.10.
            VersionUpFile file = new VersionUpFile(Touch("SW155_fw_V2.10.img"));
            Assert.True(file.IsSuccess(file.CheckValidFormatVersionUpFile(VersionUpFile.VersionUpFileType.System, ref info)));
            Assert.Equal(eSaDeviceKinds.Camera, info.DeviceType);
            Assert.Equal((int)ModelCamera.SW155, info.ModelNo);
            Assert.Equal("2.10", info.Version);

            info = null;
            file = new VersionUpFile(Touch("SW355.img"));
            Assert.True(file.IsSuccess(file.CheckValidFormatVersionUpFile(VersionUpFile.VersionUpFileType.System, ref info)));
            // A name without a version part is still accepted, with an empty version.
            Assert.Equal(string.Empty, info.Version);
        }

        [Fact]
        public void FirmwareFileNameErrors()
        {
            ResultCheckFirmwareFileName info = null;
            VersionUpFile file = new VersionUpFile(Touch("SW155_V2.10.bin"));
            Assert.Equal((int)eErrDetails.eInvalidExtention, file.GetDllErrDetail(file.CheckValidFormatVersionUpFile(VersionUpFile.VersionUpFileType.System, ref info)));
            file = new VersionUpFile(Path.Combine(m_dir, "SW155_V2.10.img"));
            Assert.Equal((int)eErrDetails.eFileOpenFailed, file.GetDllErrDetail(file.CheckValidFormatVersionUpFile(VersionUpFile.VersionUpFileType.System, ref info)));
            file = new VersionUpFile(Path.Combine(m_dir, "\u30D5\u30A1\u30E0.img"));
            // The name check comes before the existence check: this file is missing too, yet the
            // error is eInvalidFilePath rather than eFileOpenFailed.
            Assert.Equal((int)eErrDetails.eInvalidFilePath, file.GetDllErrDetail(file.CheckValidFormatVersionUpFile(VersionUpFile.VersionUpFileType.System, ref info)));
            // None of these failures fills info.
            Assert.Null(info);

            // An unknown model code is reported as 3015 and still fills in the version.
            file = new VersionUpFile(Touch("OS_V5.01.img"));
            int ret = file.CheckValidFormatVersionUpFile(VersionUpFile.VersionUpFileType.TYPE_SYSTEM_OS, ref info);
            Assert.Equal(3015, file.GetDllErrDetail(ret));
            Assert.Equal("5.01", info.Version);

            // The kind and number pair decides: recorder 3 passes, while camera 5 and recorder 10
            // are refused with 3035.
            Assert.True(file.IsSuccess(file.CanVersionUpExtendUnit(eSaDeviceKinds.Recorder, 3, "1.00")));
            Assert.Equal(3035, file.GetDllErrDetail(file.CanVersionUpExtendUnit(eSaDeviceKinds.Camera, 5, "1.00")));
            Assert.Equal(3035, file.GetDllErrDetail(file.CanVersionUpExtendUnit(eSaDeviceKinds.Recorder, 10, "1.00")));
        }

        [Fact]
        public void FirmwareFolderNames()
        {
            ResultCheckFirmwareFileName info = null;
            VersionUpFile folder = new VersionUpFile("V1.20");
            // A plain folder name of V and a version passes the single check.
            Assert.True(folder.IsSuccess(folder.CheckValidFormatVersionUpFolder(ref info)));
            Assert.Equal("1.20", info.Version);

            info = null;
            folder = new VersionUpFile("SW155_V3.00");
            Assert.False(folder.IsSuccess(folder.CheckValidFormatVersionUpFolder(ref info)));
            Assert.Null(info);
            // A model prefix before _V is refused by the single check but accepted by the _Multi
            // one, which reads the version after it.
            Assert.True(folder.IsSuccess(folder.CheckValidFormatVersionUpFolder_Multi(ref info)));
            Assert.Equal("3.00", info.Version);

            info = null;
            folder = new VersionUpFile("firmware");
            // A folder name with no V part fails and leaves info null.
            Assert.False(folder.IsSuccess(folder.CheckValidFormatVersionUpFolder_Multi(ref info)));
            Assert.Null(info);
        }

        private string WriteTgz(string name, string versionText)
        {
            string path = Path.Combine(m_dir, name);
            byte[] body = Encoding.ASCII.GetBytes(versionText);
            // A minimal tar entry: one 512-byte header with the name at offset 0, the size as 11
            // octal digits at offset 124, and the regular-file flag '0' at offset 156.
            byte[] header = new byte[512];
            Encoding.ASCII.GetBytes("pkg/version.txt").CopyTo(header, 0);
            Encoding.ASCII.GetBytes(Convert.ToString(body.Length, 8).PadLeft(11, '0')).CopyTo(header, 124);
            header[156] = (byte)'0';
            using (FileStream fs = File.Create(path))
            using (GZipStream gz = new GZipStream(fs, CompressionMode.Compress))
            {
                gz.Write(header, 0, 512);
                gz.Write(body, 0, body.Length);
                // The body is padded to 512 bytes, then two zero blocks of 1024 bytes end the
                // archive; versionText must fit in one block or the padding length turns negative.
                gz.Write(new byte[512 - body.Length + 1024], 0, 512 - body.Length + 1024);
            }
            return path;
        }

        [Fact]
        public void TgzVersionPerRecorderModel()
        {
            VersionUpFile file = new VersionUpFile(WriteTgz("MODEL_BOU40_pkg.tgz", "MODEL_BOU20=1.10\nMODEL_BOU40=V3.05\n"));
            string ver = string.Empty;
            Assert.True(file.IsSuccess(file.GetVersion(VersionUpFile.VersionUpFileType.System, ModelRecorder.MODEL_BOU40, ref ver)));
            // Lines of model=version are matched by model name and the leading V is dropped, so
            // V3.05 reads as 3.05.
            Assert.Equal("3.05", ver);
            // A model with no line in the file fails.
            Assert.False(file.IsSuccess(file.GetVersion(VersionUpFile.VersionUpFileType.System, ModelRecorder.RPage, ref ver)));

            file = new VersionUpFile(WriteTgz("MODEL_BOU20_all.tgz", "2.00\n"));
            Assert.True(file.IsSuccess(file.GetVersion(VersionUpFile.VersionUpFileType.System, ModelRecorder.RPage, ref ver)));
            // A version line with no model name applies to any model.
            Assert.Equal("2.00", ver);

            file = new VersionUpFile(Touch("MODEL_BOU20_broken.tgz"));
            // A file that is no gzip package fails.
            Assert.False(file.IsSuccess(file.GetVersion(VersionUpFile.VersionUpFileType.System, ModelRecorder.RPage, ref ver)));
        }
    }
}
