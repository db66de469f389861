/*
 * Exercises RecProperties after InitFuncs. Values are set and read back by item number, option
 * lists are fetched, and CheckValue is tested against those lists. Calls with no handler, or with
 * a value of the wrong type, throw RecPropertiesException rather than return a code. Each test
 * builds its own instance, but shared settings on SharedInstance (the television encoding, the
 * word book) are set before the instance is built, so that InitFuncs and the text lookups see
 * them.
 */
using System;
using System.IO;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Xunit;

namespace DocumentRec.Tests
{
    /// <summary>
    /// The recorder property document through its public entry points: the function tables that
    /// InitFuncs builds, values set and read by item number, options and the checks built on them.
    /// </summary>
    public class RecPropertiesTests
    {
        /// <summary>
        /// The checks return plain int codes, so the two ExportCmd results they are compared with
        /// are cast once here.
        /// </summary>
        private const int Invalid = (int)ExportCmd.ERR_CD_INVALID_VALUES_OR_LENGTH;
        private const int NotProvided = (int)ExportCmd.ERR_CD_NOT_PROVIDED_FORMAT;

        /// <summary>
        /// InitFuncs registers every item handler, and without it a call throws, as the last test
        /// shows. Each test starts from this helper unless it needs a different InitFuncs argument.
        /// </summary>
        private static RecProperties Create()
        {
            RecProperties rec = new RecProperties();
            rec.InitFuncs(false);
            return rec;
        }

        [Fact]
        public void InitFuncsTakesTheSharedBroadcastAndSetValueStoresByItemNumber()
        {
            // Set before Create because the value is taken when InitFuncs runs. The item then
            // reads back as ePAL_NTSC.ENM_PAL, which belongs to a different enum from the one
            // written here.
            SharedInstance.TelevisionEncodingType = TelevisionEncodingTypes.PAL;
            RecProperties rec = Create();
            int number = 0;
            Assert.Equal(0, rec.GetValue((int)TerminalDataNumber.CmnTelevisionEncodingSystem, ref number));
            Assert.Equal((int)ePAL_NTSC.ENM_PAL, number);

            // Cleared first, so the following assertion can only pass if SetValue itself raised
            // the flag.
            rec.IsChanged = false;
            Assert.Equal(0, rec.SetValue((int)TerminalDataNumber.SysBasLanguage, 3));
            Assert.True(rec.IsChanged);
            rec.GetValue((int)TerminalDataNumber.SysBasLanguage, ref number);
            Assert.Equal(3, number);

            // Only the 0 return is checked for this item; its value is not read back.
            Assert.Equal(0, rec.SetValue((int)TerminalDataNumber.SrvFtpAlmPreTime, 5));
            string text = null;
            // The string overloads of SetValue and GetValue store the host name text and return it
            // unchanged.
            Assert.Equal(0, rec.SetValue((int)TerminalDataNumber.NetDdnsUpdateHostName, "cam-01"));
            rec.GetValue((int)TerminalDataNumber.NetDdnsUpdateHostName, ref text);
            Assert.Equal("cam-01", text);
        }

        [Fact]
        public void GetStringGivesTheWordOfTheStoredChoice()
        {
            WordingCtrl words = new WordingCtrl();
            Assert.Equal(0, words.LoadFile((int)WordingCtrl.LanguageType.English,
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "words_Common.csv")));
            // Assigned before the RecProperties is built, so the word lookups inside GetString use
            // this loaded book.
            SharedInstance.WordingCtrl = words;
            RecProperties rec = new RecProperties();
            // Called with true here, unlike in Create, and the text lookups below rely on this
            // instance.
            rec.InitFuncs(true);

            // The expected text comes from the same book rather than a literal, so the test holds
            // whatever the CSV says for that word.
            Assert.Equal(words.GetWord(2000001), rec.GetString((int)TerminalDataNumber.SysBasRecording, true));
            // A plain number item formats the value itself: 2010 becomes "2010".
            Assert.Equal("2010", rec.GetString((int)TerminalDataNumber.SysDateInYear, 2010));
            string text = "kept";
            // 1999 is refused with return 51, and the ref text keeps "kept", showing that a failed
            // lookup writes nothing.
            Assert.Equal(51, rec.GetString((int)TerminalDataNumber.SysDateInYear, 1999, ref text));
            Assert.Equal("kept", text);
        }

        [Fact]
        public void OptionsAreFoundByTheItemNumber()
        {
            RecProperties rec = Create();
            int[] options = null;
            // The lookup takes any int, so a PDXID constant works here. The list arrives in the
            // order PAL, NTSC.
            Assert.Equal(0, rec.GetOption((int)PDXID.CMN_TELEVISION_ENCODING_SYSTEM, ref options));
            Assert.Equal(new[] { (int)ePAL_NTSC.ENM_PAL, (int)ePAL_NTSC.ENM_NTSC }, options);

            Assert.Equal(0, rec.GetOption((int)TerminalDataNumber.MntDiskHourMeter, ref options));
            Assert.Equal(new[] { 0, 1, 2 }, options);
            // MntDiskEnd has no option list, so GetOption returns ERR_DI_DATA_NO_EXISTENT for it.
            Assert.Equal((int)ERR_VALUE.ERR_DI_DATA_NO_EXISTENT, rec.GetOption((int)TerminalDataNumber.MntDiskEnd, ref options));
        }

        [Fact]
        public void CheckValueAcceptsOnlyTheOptionsOfTheItem()
        {
            RecProperties rec = Create();
            Assert.Equal(0, rec.CheckValue((int)TerminalDataNumber.SysDateMasterHour, 23));
            // The hour options end at 23, so 24 falls outside the list and comes back as Invalid.
            Assert.Equal(Invalid, rec.CheckValue((int)TerminalDataNumber.SysDateMasterHour, 24));
            Assert.Equal(0, rec.CheckValue((int)TerminalDataNumber.SysBasRecording, true));
            // The item without options gives NotProvided rather than Invalid, so the two codes
            // tell a missing list apart from a value outside it.
            Assert.Equal(NotProvided, rec.CheckValue((int)TerminalDataNumber.MntDiskEnd, 0));

            // After hour 24 the end minute may only be unset (99) or 0.
            int endMin = (int)TerminalDataNumber.SchTimeEndMin;
            // This form takes the hour first and the minute second. 23:30 and 24:00 pass, while
            // 24:30 is Invalid.
            Assert.Equal(0, rec.CheckValue(endMin, 23, 30));
            Assert.Equal(0, rec.CheckValue(endMin, 24, 0));
            Assert.Equal(Invalid, rec.CheckValue(endMin, 24, 30));
        }

        [Fact]
        public void NewItemChecksUseTheirOptionList()
        {
            RecProperties rec = Create();
            // Item numbers from ePropName go through the same CheckValue: level 3 is the highest
            // accepted, and 4 is refused.
            Assert.Equal(0, rec.CheckValue((int)ePropName.enPROP_USERHOST_LEVEL, 3));
            Assert.Equal(Invalid, rec.CheckValue((int)ePropName.enPROP_USERHOST_LEVEL, 4));
            Assert.Equal(0, rec.CheckValue((int)ePropName.enPROP_USERHOST_REGIST, false));
            // The base gives the host name no text property, so it is not provided.
            Assert.Equal(NotProvided, rec.CheckValue((int)ePropName.enPROP_SYSDDNS_DDNSUPDATE_HOST_NAME, "cam-01"));
        }

        [Fact]
        public void AnItemWithoutHandlerOrOfAnotherShapeThrows()
        {
            RecProperties rec = Create();
            // Item number 2 has no handler, so the call throws instead of returning a code.
            Assert.Throws<RecPropertiesException>(() => rec.CheckValue(2, 0));
            // SysBasRecording is a true/false item, so setting it with an int throws.
            Assert.Throws<RecPropertiesException>(() => rec.SetValue((int)TerminalDataNumber.SysBasRecording, 1));
            // A fresh instance without InitFuncs has no handlers at all.
            Assert.Throws<RecPropertiesException>(() => new RecProperties().SetValue((int)TerminalDataNumber.SysBasLanguage, 1));
        }
    }
}
