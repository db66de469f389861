/*
 * Checks RecString in both directions: GetString turns a model, option and value into text from
 * the word book, and GetStringToValue turns text back into the value. The two report failure
 * differently. GetString returns eSaRetCode values and leaves its ref text alone. GetStringToValue
 * returns a packed code, which IsSuccess, GetDllErrClass and GetDllErrDetail take apart, and it
 * leaves its ref value alone.
 */
using System.IO;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Xunit;

namespace DocumentRec.Tests
{
    /// <summary>
    /// RecString: the recorder option texts of the BASE20/BOU20/BOU40/QXGAD models, built from the word
    /// book the tools load at start, and their reverse lookup.
    /// </summary>
    public class RecStringTests
    {
        /// <summary>
        /// Each test loads its own English word book from SharedInstance.DataPath. Asserting the 0
        /// return makes a missing CSV fail here rather than later as a wrong text.
        /// </summary>
        private static RecString Create()
        {
            WordingCtrl wording = new WordingCtrl();
            Assert.Equal(0, wording.LoadFile((int)WordingCtrl.LanguageType.English, Path.Combine(SharedInstance.DataPath, "words_Common.csv")));
            return new RecString(wording);
        }

        [Fact]
        public void OptionTextAndItsValueGoBothWays()
        {
            RecString recString = Create();
            string text = null;
            // For BOU20, option 7 with value 20 reads "Message 20".
            Assert.Equal((int)eSaRetCode.SA_SUCCESS, recString.GetString(ModelRecorder.MODEL_BOU20, (eSaOptionsRecorder)7, 20, ref text));
            Assert.Equal("Message 20", text);

            int value = -1;
            // The reverse lookup matches "MESSAGE 20" against "Message 20", so case does not
            // matter. Its result is judged with IsSuccess because it is not an eSaRetCode.
            int ret = recString.GetStringToValue(ModelRecorder.MODEL_BOU20, (eSaOptionsRecorder)7, "MESSAGE 20", ref value);
            Assert.True(recString.IsSuccess(ret));
            Assert.Equal(20, value);
        }

        [Fact]
        public void EachModelHasItsOwnValuesForTheSameText()
        {
            RecString recString = Create();
            int baseValue = -1, qxgadValue = -1, bou40Value = -1;
            // The same text resolves per model: 41 on BASE20 but 50 on QXGAD.
            recString.GetStringToValue(ModelRecorder.MODEL_BASE20, (eSaOptionsRecorder)4, "Message 41", ref baseValue);
            recString.GetStringToValue(ModelRecorder.MODEL_QXGAD, (eSaOptionsRecorder)4, "Message 41", ref qxgadValue);
            Assert.Equal(41, baseValue);
            Assert.Equal(50, qxgadValue);
            // BOU40 reads the BOU20 lists.
            Assert.Equal(recString.GetString(ModelRecorder.MODEL_BOU20, (eSaOptionsRecorder)4, 39), recString.GetString(ModelRecorder.MODEL_BOU40, (eSaOptionsRecorder)4, 39));
            // The overload without a ref returns null when the model's list has no such value, as
            // BASE20 has no 39 for option 4.
            Assert.Null(recString.GetString(ModelRecorder.MODEL_BASE20, (eSaOptionsRecorder)4, 39));
        }

        [Fact]
        public void UnknownModelOptionOrValueIsRefused()
        {
            RecString recString = Create();
            string text = "kept";
            // ND400 as the model and OR_MODEL_NO as the option both give SA_OTHER_ERROR, while a
            // value of 1 that is missing from the QXGAD list gives SA_PARAM_ERROR.
            Assert.Equal((int)eSaRetCode.SA_OTHER_ERROR, recString.GetString(ModelRecorder.ND400, (eSaOptionsRecorder)7, 0, ref text));
            Assert.Equal((int)eSaRetCode.SA_OTHER_ERROR, recString.GetString(ModelRecorder.MODEL_QXGAD, eSaOptionsRecorder.OR_MODEL_NO, 0, ref text));
            Assert.Equal((int)eSaRetCode.SA_PARAM_ERROR, recString.GetString(ModelRecorder.MODEL_QXGAD, (eSaOptionsRecorder)7, 1, ref text));
            Assert.Equal("kept", text);

            int value = -1;
            // Every reverse failure carries the class AC_PARAM_ERROR, and the detail tells the
            // model, the option or the value apart.
            AssertRet(recString, eAcRetCode.AC_MODEL_ERROR, recString.GetStringToValue(ModelRecorder.ND400, (eSaOptionsRecorder)7, "Message 0", ref value));
            AssertRet(recString, eAcRetCode.AC_OPTION_ERROR, recString.GetStringToValue(ModelRecorder.MODEL_BOU20, eSaOptionsRecorder.OR_MODEL_NO, "Message 0", ref value));
            AssertRet(recString, eAcRetCode.AC_PROPVALUE_ERROR, recString.GetStringToValue(ModelRecorder.MODEL_BOU20, (eSaOptionsRecorder)7, "Message 99", ref value));
            // The overload that also takes an image compression kind refuses a null text with
            // AC_PROPVALUE_ERROR.
            AssertRet(recString, eAcRetCode.AC_PROPVALUE_ERROR, recString.GetStringToValue(ModelRecorder.MODEL_BOU20, (eSaOptionsRecorder)7, eSaImageCompressionKinds.IMGC_MJPEG, null, ref value));
            // None of the failed calls wrote to value, so it still holds -1.
            Assert.Equal(-1, value);
        }

        /// <summary>
        /// First makes sure the packed return is not a success, then splits it into its class and
        /// detail and checks both.
        /// </summary>
        private static void AssertRet(RecString recString, eAcRetCode detail, int ret)
        {
            Assert.False(recString.IsSuccess(ret));
            Assert.Equal((int)eAcRetClass.AC_PARAM_ERROR, recString.GetDllErrClass(ret));
            Assert.Equal((int)detail, recString.GetDllErrDetail(ret));
        }
    }
}
