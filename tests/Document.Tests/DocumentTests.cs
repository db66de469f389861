/*
 * Checks the device-property document in five areas: loading the English word file and filling
 * camera texts from it, the factory that builds a property object from a device kind and model,
 * the answer for an unknown model, index checks and fixed model numbers on a switch property, and
 * version parsing with the recorder voice rules. SharedInstance.Wording and SaCamStrData are
 * static, so the word test changes what later code in the process reads.
 */
using System;
using System.IO;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Xunit;

namespace Document.Tests
{
    /// <summary>
    /// AcDocument: the start-up call of the tools, the property factory and the rules of the
    /// property classes.
    /// </summary>
    public class DocumentTests
    {
        /// <summary>
        /// As each tool's start does: words_Common.csv is loaded into SharedInstance.Wording, then
        /// CreateStaticVariableData fills the camera word texts from it.
        /// </summary>
        [Fact]
        public void StartUpFillsCameraWordTextsFromTheWordFile()
        {
            SharedInstance.Wording = new WordingCtrl();
            string wordFile = Path.Combine(SharedInstance.DataPath, "words_Common.csv");
            // The word file is found under SharedInstance.DataPath, and LoadFile returns 0 when it
            // was read.
            Assert.Equal(0, SharedInstance.Wording.LoadFile((int)WordingCtrl.LanguageType.English, wordFile));

            SADeviceProperty.CreateStaticVariableData(SharedInstance.Wording);

            Assert.NotEqual(string.Empty, SaCamStrData.TXT_12610101);
            // The camera text must equal the word with the same number, which shows it was taken
            // from the loaded file.
            Assert.Equal(SharedInstance.Wording.GetWord(12610101), SaCamStrData.TXT_12610101);
        }

        [Fact]
        public void CreateInstanceMakesTheRecorderAndSwitchOfAModel()
        {
            SADeviceProperty property = null;
            // Recorder model 3 yields a PropRecorderND400 whose model, kind and New state are set
            // by the factory.
            int ret = SADeviceProperty.CreateInstance(eSaDeviceKinds.Recorder, 3, ref property);
            Assert.True(SADeviceProperty.IsSuccess(ret));
            Assert.IsType<PropRecorderND400>(property);
            Assert.Equal(3, property.ModelNo);
            Assert.Equal(eSaDeviceKinds.Recorder, property.DeviceType);
            Assert.Equal(SADeviceProperty.DeviceStates.New, property.DeviceStatus);

            ret = SADeviceProperty.CreateInstance(eSaDeviceKinds.PROP_MNO_SWITCH, (int)ModelMNO.M48eG, ref property);
            Assert.True(SADeviceProperty.IsSuccess(ret));
            Assert.IsType<PropMnoSwitchM48eG>(property);
            // Calling the factory does not set a create type.
            Assert.Equal(SADeviceProperty.CreateTypes.Unknown, property.CreateType);
            // Initialize sets the default polling interval.
            Assert.Equal(60, property.GetValue((int)PropMnoSwitch.DeviceProperty.SntpPollInterval));
        }

        [Fact]
        public void UnknownModelIsReportedAsNotSupported()
        {
            SADeviceProperty property = null;
            // Model 99 has no property class: the call fails, property stays null, and the return
            // splits into the class and detail values asserted below.
            int ret = SADeviceProperty.CreateInstance(eSaDeviceKinds.Recorder, 99, ref property);
            Assert.False(SADeviceProperty.IsSuccess(ret));
            Assert.Null(property);
            Assert.Equal(19001, SADeviceProperty.GetDllErrClass(ret));
            Assert.Equal(19005, SADeviceProperty.GetDllErrDetail(ret));
            Assert.False(CheckModelVersion.IsPermitRecorder(99, "1.00"));
            // Permission depends on the model here: model 3 is allowed at version 1.00 and model
            // 99 is not.
            Assert.True(CheckModelVersion.IsPermitRecorder(3, "1.00"));
            // A camera without a property class in the build has no audio.
            Assert.False(CheckModelVersion.IsValidVoiceOfRegistCam(3, "1.00", 1));
        }

        [Fact]
        public void PropertyIndexOutsideTheModelIsRejected()
        {
            PropMnoSwitch property = new PropMnoSwitchM12PWR();
            // Max lies outside the model's properties, so SetValue throws while IsSupportProperty
            // just answers false.
            Assert.Throws<ArgumentOutOfRangeException>(() => property.SetValue((int)PropMnoSwitch.DeviceProperty.Max, 1));
            Assert.False(property.IsSupportProperty((int)PropMnoSwitch.DeviceProperty.Max));
            Assert.True(property.IsSupportProperty((int)PropMnoSwitch.DeviceProperty.OtherDeviceStatus));
            // The model number of a fixed model ignores assignment.
            property.ModelNo = (int)ModelMNO.M5ePWR;
            Assert.Equal((int)ModelMNO.M12PWR, property.ModelNo);
        }

        [Fact]
        public void VersionSplitAndRecorderVoiceRules()
        {
            int nMajor = -1;
            int nMinor = -1;
            // SplitVer reads the minor as two digits: "2.5" gives 50, and "V3.123" gives 12 once
            // the V is skipped and the third digit dropped.
            SADeviceProperty.SplitVer("2.5", ref nMajor, ref nMinor);
            Assert.Equal(2, nMajor);
            Assert.Equal(50, nMinor);
            SADeviceProperty.SplitVer("V3.123", ref nMajor, ref nMinor);
            Assert.Equal(3, nMajor);
            Assert.Equal(12, nMinor);
            nMinor = -1;
            // With no dot, the minor is left as passed in, which is why nMinor is reset to -1 just
            // before this call.
            SADeviceProperty.SplitVer("4", ref nMajor, ref nMinor);
            Assert.Equal(4, nMajor);
            Assert.Equal(-1, nMinor);

            // Recorder model 2 records voice from major version 2; model 3 always; others never.
            Assert.False(CheckModelVersion.IsValidVoiceOfRec(2, "1.90"));
            Assert.True(CheckModelVersion.IsValidVoiceOfRec(2, "2.10"));
            Assert.True(CheckModelVersion.IsValidVoiceOfRec(3, "0.01"));
            Assert.False(CheckModelVersion.IsValidVoiceOfRec(1, "9.00"));
            // Live voice follows its own rule: model 3 has it at 1.00, and model 2 lacks it even
            // at 9.00, although model 2 records voice from 2.x.
            Assert.True(CheckModelVersion.IsValidLiveVoiceOfRecorder(3, "1.00"));
            Assert.False(CheckModelVersion.IsValidLiveVoiceOfRecorder(2, "9.00"));
        }
    }
}
