/*
 * Builds an ND400 v1.0x recorder document with InitFuncs(false) and reads its rules back through
 * GetTextProperty, GetArrayLength and GetOption, each returning 0 on success. The checks cover
 * text lengths, number ranges and password masking, the characters two text fields allow as a
 * regex class, the fixed lengths of the display tables, and the option lists for authority levels
 * and automatic deletion.
 */
using System.Text.RegularExpressions;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Xunit;

namespace DocumentRec.Tests
{
    /// <summary>
    /// The ND400 v1.0x recorder document: its text rules, fixed display table lengths and option
    /// lists, read through the document's public entry points after InitFuncs.
    /// </summary>
    public class RecNd400Tests
    {
        private static RecPropertiesNd4V10x NewDocument()
        {
            RecPropertiesNd4V10x rec = new RecPropertiesNd4V10x();
            rec.InitFuncs(false);
            return rec;
        }

        private static TextProperty Text(RecProperties rec, TerminalDataNumber kind)
        {
            TextProperty prop = null;
            // The test fails right here if the document has no text rule for the number, so
            // callers always receive a property.
            Assert.Equal(0, rec.GetTextProperty((int)kind, ref prop));
            return prop;
        }

        [Fact]
        public void TextRulesOfTheNd400LimitLengthsAndRanges()
        {
            RecPropertiesNd4V10x rec = NewDocument();

            TextProperty lockPass = Text(rec, TerminalDataNumber.SysBasLockPass);
            Assert.Equal(5, lockPass.MinLen);
            Assert.Equal(5, lockPass.MaxLen);
            Assert.True(lockPass.UseSystemPassChar);

            TextProperty preset = Text(rec, TerminalDataNumber.EveTermTrmPreset);
            TextProperty presetDisp = Text(rec, TerminalDataNumber.EveTermTrmPresetDisp);
            // The stored preset starts at 0, while its display form runs from 1 to 256.
            Assert.Equal(0, preset.MinVal);
            Assert.Equal(1, presetDisp.MinVal);
            Assert.Equal(256, presetDisp.MaxVal);

            TextProperty port = Text(rec, TerminalDataNumber.EveSiteAlmPort);
            Assert.Equal(1, port.MinVal);
            Assert.Equal(65535, port.MaxVal);

            TextProperty adminName = Text(rec, TerminalDataNumber.UsrAdminName);
            TextProperty adminPass = Text(rec, TerminalDataNumber.UsrAdminPassword);
            Assert.Equal(14, adminName.MaxLen);
            Assert.Equal(8, adminPass.MaxLen);
            Assert.False(adminName.UseSystemPassChar);
        }

        [Fact]
        public void RegexCharMakesACharacterClassOfJustTheListedCharacters()
        {
            RecPropertiesNd4V10x rec = NewDocument();

            // RegexChar is pasted between brackets, so it must already be escaped for a character
            // class. The title accepts [ \ ] ^ { | } and rejects "a".
            Regex title = new Regex("^[" + Text(rec, TerminalDataNumber.CamNetTitle).RegexChar + "]+$");
            Assert.True(title.IsMatch("[\\]^{|}"));
            Assert.False(title.IsMatch("a"));

            // The address allows - and . but not a backslash.
            Regex address = new Regex("^[" + Text(rec, TerminalDataNumber.CamNetAddress).RegexChar + "]+$");
            Assert.True(address.IsMatch("-."));
            Assert.False(address.IsMatch("\\"));
        }

        [Fact]
        public void DisplayTablesHaveFixedLengths()
        {
            RecPropertiesNd4V10x rec = NewDocument();
            int len = 0;

            // The length is written through len. Only this first call's return is checked, and the
            // later calls reuse len.
            Assert.Equal(0, rec.GetArrayLength((int)PDXID.SYS_DATE_SUMMERTIME_TBL_DISP, ref len));
            Assert.Equal(10, len);
            rec.GetArrayLength((int)PDXID.SCH_TIME_DATE_TBL_DISP, ref len);
            Assert.Equal(9, len);
            rec.GetArrayLength((int)PDXID.SCH_TIME_PERIOD_TBL_DISP, ref len);
            Assert.Equal(6, len);
            rec.GetArrayLength((int)PDXID.SCH_PROGRAM_TBL_DISP, ref len);
            Assert.Equal(8, len);
            rec.GetArrayLength((int)PDXID.USR_ADMIN_TBL, ref len);
            Assert.Equal(1, len);
        }

        [Fact]
        public void AuthorityLevelsChooseOffOrOnAndAutoDeleteHasTwentyDays()
        {
            RecPropertiesNd4V10x rec = NewDocument();
            int[] options = null;

            Assert.Equal(0, rec.GetOption((int)PDXID.USR_LEVEL_SETUP, ref options));
            // The authority options are just 0 and 1.
            Assert.Equal(new int[] { 0, 1 }, options);

            Assert.Equal(0, rec.GetOption((int)PDXID.MNT_DISK_DEL_AUTO, ref options));
            // Auto-delete offers 20 options, and the last one, options[19], has the value 19.
            Assert.Equal(20, options.Length);
            Assert.Equal(19, options[19]);
        }
    }
}
