/*
 * Checks the shared base pieces against real files: the word lookup that reads language columns
 * from CSV, the two XML readers, and the login data store. Write puts each file in a temp folder
 * unique to the test instance, and Dispose deletes that folder.
 */
using System;
using System.IO;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Xunit;

namespace Base.Tests
{
    /// <summary>
    /// Rules of the shared base every start rests on: the word book, the settings XML and the
    /// login data.
    /// </summary>
    public class CommonTests : IDisposable
    {
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "base-common-" + Guid.NewGuid().ToString("N"));

        public CommonTests()
        {
            Directory.CreateDirectory(m_dir);
        }

        public void Dispose()
        {
            Directory.Delete(m_dir, true);
        }

        private string Write(string name, string text)
        {
            string path = Path.Combine(m_dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void WordingCtrl_ReadsTheColumnOfTheLanguageAndFallsBackToEnglish()
        {
            // The CSV rules covered here: the # line is skipped, quoted fields may hold commas, a
            // doubled quote is one quote, and backslash-n becomes a newline. Columns are id,
            // Japanese, English.
            string common = Write("a.csv", "# comment\n1,\"Ja, one\",\"En \"\"one\"\"\\nline\"\n2,ja2,en2\n");
            // A later file replaces an id already read, so id 2 takes its text from b.csv.
            string later = Write("b.csv", "2,ja2b,en2b\n");

            WordingCtrl ja = new WordingCtrl();
            Assert.Equal(0, ja.LoadFile((int)WordingCtrl.LanguageType.Japanese, common, later));
            Assert.Equal("Ja, one", ja.GetWord(1));
            Assert.Equal("ja2b", ja.GetWord(2));
            // An id found in no file gives the empty string.
            Assert.Equal(string.Empty, ja.GetWord(3));

            WordingCtrl fr = new WordingCtrl();
            // French has no column of its own, so the English one is read.
            Assert.Equal(0, fr.LoadFile((int)WordingCtrl.LanguageType.French, new[] { common }));
            Assert.Equal("En \"one\"\nline", fr.GetWord(1));
        }

        [Fact]
        public void WordingCtrl_FailsWhenAWordFileIsMissing()
        {
            string common = Write("a.csv", "1,ja,en\n");
            // Any one missing file fails the whole load with a nonzero code.
            Assert.NotEqual(0, new WordingCtrl().LoadFile(1, common, Path.Combine(m_dir, "missing.csv")));
        }

        [Fact]
        public void WordingCtrl_LanguageNamesAreTheOnesTheMenuHandsToTheTools()
        {
            Assert.Equal("Japanese", WordingCtrl.LanguageType.Japanese.ToString());
            // Language number 1 is English, the number LoadFile is given elsewhere in these tests.
            Assert.Equal("English", ((WordingCtrl.LanguageType)1).ToString());
        }

        [Fact]
        public void XmlCtrl_SetXmlTextMakesMissingElementsAndPersists()
        {
            string path = Write("option.xml", "<AdminConsoleOption><Language> 1 </Language></AdminConsoleOption>");
            XmlCtrl xml = new XmlCtrl();
            Assert.True(xml.Load(path));
            string text = null;
            Assert.True(xml.GetXmlText("Language", ref text));
            // GetXmlText keeps the surrounding spaces; GetXmlText2 trims them.
            Assert.Equal(" 1 ", text);
            Assert.True(xml.GetXmlText2("Language", ref text));
            Assert.Equal("1", text);
            Assert.False(xml.GetXmlText("NetworkSetting/NicNo", ref text));

            // SetXmlText creates the missing elements and writes the file, as the second reader
            // shows.
            Assert.True(xml.SetXmlText("NetworkSetting/NicNo", "0"));

            XmlCtrl reread = new XmlCtrl();
            Assert.True(reread.Load(path));
            Assert.True(reread.GetXmlText2("NetworkSetting/NicNo", ref text));
            Assert.Equal("0", text);
        }

        [Fact]
        public void XmlCtrl_RefusesAMissingOrBrokenFile()
        {
            XmlCtrl xml = new XmlCtrl();
            Assert.False(xml.Load(Path.Combine(m_dir, "none.xml")));
            Assert.False(xml.Load(Write("broken.xml", "<a>")));
            // After a failed Load there is no document to change, so setting fails too.
            Assert.False(xml.SetXmlText("Language", "1"));
        }

        [Fact]
        public void XmlDoc_GetValueReadsNumbersOnly()
        {
            XmlDoc doc = new XmlDoc();
            Assert.True(doc.Load(Write("config.xml", "<c><ExecutiveParallelCount><UpdateFirmware>4</UpdateFirmware><DownloadLog>x</DownloadLog></ExecutiveParallelCount></c>")));
            int value = -1;
            Assert.True(doc.GetValue("ExecutiveParallelCount/UpdateFirmware", ref value));
            Assert.Equal(4, value);
            // Non-numeric text and an absent element both give false, and value keeps the earlier
            // 4.
            Assert.False(doc.GetValue("ExecutiveParallelCount/DownloadLog", ref value));
            Assert.False(doc.GetValue("ExecutiveParallelCount/UploadProperty", ref value));
            Assert.Equal(4, value);
        }

        [Fact]
        public void AuthenticationData_StartsWithTheDefaultLoginAndKeepsWhatIsSaved()
        {
            AuthenticationDataClass auth = new AuthenticationDataClass();
            // With no saved file in the folder, Load succeeds and holds the default accounts.
            Assert.True(auth.Load(m_dir));
            Assert.Equal("admin", auth.PSSCT.User);
            Assert.Equal(string.Empty, auth.RecNX.Password);

            auth.RecNX.User = "nx";
            auth.RecNX.Password = "nxpass";
            Assert.True(auth.Save(m_dir));

            AuthenticationDataClass reread = new AuthenticationDataClass();
            Assert.True(reread.Load(m_dir));
            Assert.Equal("nx", reread.RecNX.User);
            Assert.Equal("nxpass", reread.RecNX.Password);
            // The untouched PSSCT account still reads back with its default password after the
            // save and reload.
            Assert.Equal("admin12345", reread.PSSCT.Password);

            // A file that is present but malformed fails Load rather than falling back to the
            // defaults.
            Write(AuthenticationDataClass.FILE_NAME, "<broken");
            Assert.False(new AuthenticationDataClass().Load(m_dir));
        }
    }
}
