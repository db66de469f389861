/*
 * Drives the main console's jobs through its real forms, after setting process-wide state:
 * SharedInstance gets the data folder, log, language, destination, words and font, and MainApp's
 * private statics receive the config XML and the main form by reflection. Call and Field reach
 * private handlers and controls, WithDialogs answers or closes the modal windows a handler opens,
 * and LastArgs reads back what a started tool was given. Because all of this state is static,
 * parallel test runs are turned off for the assembly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.MainConsole;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Base.Tests
{
    /// <summary>
    /// The jobs of the main console, driven through its own forms the way MainApp joins them.
    /// </summary>
    public class MainConsoleTests : IDisposable
    {
        /// <summary>
        /// MainApp is looked up by full name in MainForm's assembly so that its private static
        /// fields can be set.
        /// </summary>
        private static readonly Type MainAppType = typeof(MainForm).Assembly.GetType("Lorvolin.Bus.AdminConsole.MainConsole.MainApp");
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "base-tests-" + Guid.NewGuid().ToString("N"));
        private readonly List<Form> m_forms = new List<Form>();

        public MainConsoleTests()
        {
            Directory.CreateDirectory(m_dir);
            SharedInstance.AppDataPath = m_dir;
            SharedInstance.AppLog = new AppLogCtrl(Path.Combine(m_dir, "test.log"), true);
            SharedInstance.EnableLog = true;
            SharedInstance.Language = WordingCtrl.LanguageType.English;
            SharedInstance.CountryDestinationType = CountryDestinationTypes.P;
            SharedInstance.Wording = new WordingCtrl();
            // Word files come from DataPath; 1 selects the English column, and 0 means the load
            // succeeded.
            Assert.Equal(0, SharedInstance.Wording.LoadFile(1, Path.Combine(SharedInstance.DataPath, "words_Common.csv")));
            SharedInstance.StdFontFaceName = "DejaVu Sans";
            SharedInstance.StdFontSize = 9f;
            // Default config for every test: version check and camera maintenance off; tests that
            // need other values call UseConfig again.
            UseConfig("0", "0", "http://127.0.0.1:1/none.xml");
        }

        public void Dispose()
        {
            foreach (Form f in m_forms)
            {
                f.Dispose();
            }
            Directory.Delete(m_dir, true);
        }

        private void UseConfig(string versionCheck, string camMaintenance, string url)
        {
            string path = Path.Combine(m_dir, "AdminConsoleConfig.xml");
            File.WriteAllText(path, "<AdminConsoleConfig><VersionCheck>" + versionCheck + "</VersionCheck><VersionCheckUrl>" + url
                + "</VersionCheckUrl><CamMaintenance>" + camMaintenance + "</CamMaintenance></AdminConsoleConfig>");
            XmlCtrl config = new XmlCtrl();
            Assert.True(config.Load(path));
            // The loaded XmlCtrl replaces MainApp's private static config, so the forms read their
            // settings from this document.
            MainAppType.GetField("m_sXmlCtrl", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, config);
        }

        private MainForm NewMainForm()
        {
            MainForm form = new MainForm();
            // MainApp's private static main form becomes this form, so code that reaches the main
            // form through MainApp finds it; m_forms disposes it after the test.
            MainAppType.GetField("s_Mainform", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, form);
            m_forms.Add(form);
            return form;
        }

        private static object Call(object target, string method, params object[] args)
        {
            // Looks up the method by name alone among the non-public instance methods of the
            // runtime type, so the named method must not be overloaded.
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>
        /// Runs an action that opens modal dialogs; each dialog is handed to onDialog (or closed)
        /// and its type is returned in the order the dialogs opened.
        /// </summary>
        private static List<Form> WithDialogs(Action action, Action<Form> onDialog = null)
        {
            List<Form> seen = new List<Form>();
            // A Windows Forms timer ticks on the UI thread, and a modal dialog runs its own
            // message loop there, so ticks keep arriving while action is blocked inside
            // ShowDialog.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // On each tick, modal forms not seen before are recorded in opening order,
                    // handed to onDialog, and closed if still visible; seen keeps a dialog from
                    // being handled twice.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !seen.Contains(f)).ToList())
                    {
                        seen.Add(f);
                        if (onDialog != null)
                        {
                            onDialog(f);
                        }
                        if (f.Visible)
                        {
                            f.Close();
                        }
                    }
                };
                timer.Start();
                // A dialog is caught only while action is running; the timer is disposed as soon
                // as action returns.
                action();
            }
            return seen;
        }

        private static string LastArgs(string exe)
        {
            // Returns the last line of the exe's .args.txt file in DataPath; the tests compare it
            // with the tab-separated arguments of the latest launch.
            return File.ReadAllLines(Path.Combine(SharedInstance.DataPath, exe + ".args.txt")).Last();
        }

        [Fact]
        public void Menu_EnablesEachToolButtonOnlyWhileItsExeIsPresent()
        {
            // MainApp.ExePath is the folder of the running program (here the test runner). SystemAdmin.exe
            // is no program of this tree; it stands there only for this test.
            string present = Path.Combine(Application.StartupPath, "SystemAdmin.exe");
            // An empty file is enough, because the enable check only asks whether the path exists.
            File.WriteAllBytes(present, new byte[0]);
            try
            {
                MainForm form = NewMainForm();
                Call(form, "MainForm_Load", form, EventArgs.Empty);
                foreach (Button button in Field<Button[]>(form, "m_btnExes"))
                {
                    // Each button's Tag holds its exe file name, and the button is enabled exactly
                    // when that file is in the startup folder.
                    Assert.Equal(File.Exists(Path.Combine(Application.StartupPath, (string)button.Tag)), button.Enabled);
                }
                Assert.True(Field<Button>(form, "btnSystemAdmin").Enabled);
            }
            finally
            {
                // Deleted in finally so that a failed assertion does not leave the file in the
                // runner's folder for later tests.
                File.Delete(present);
            }
        }

        [Fact]
        public void Launch_HandsLoggingAndLanguageToTheToolAndWaitsForIt()
        {
            MainForm form = NewMainForm();
            Call(form, "LaunchExe", Path.Combine(SharedInstance.DataPath, "SendCameraCGI.exe"));
            // The assertion runs right after LaunchExe returns, so it holds only if the launch
            // waited for the tool; the arguments are the EnableLog flag and the language name.
            Assert.Equal("True\tEnglish", LastArgs("SendCameraCGI"));
        }

        [Fact]
        public void RecorderSettings_MenuFromEditorRecInfoStartsPropEditor()
        {
            SelectPropForm form = new SelectPropForm(Path.Combine(SharedInstance.DataPath, "PropEditor.exe"));
            m_forms.Add(form);
            ContextMenuStrip menu = Field<ContextMenuStrip>(form, "contextMenuRec");
            // Destination P: the NX100 and NV250 entries are for J only.
            Assert.Equal(new[] { "NX400", "NX300", "ND400", "HD700" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray());

            ((ToolStripMenuItem)menu.Items[0]).DropDownItems[0].PerformClick();

            // The arguments are the log flag, the language code, the destination, a fixed
            // identifier, a version, and a settings file in DataPath whose name joins destination
            // and version.
            Assert.Equal("True\ten\tP\t{CF14D41F-D84E-43DF-A182-DE15FD014EF1}\t0200\t" + Path.Combine(SharedInstance.DataPath, "P_0200.ofd"),
                LastArgs("PropEditor"));
        }

        [Fact]
        public void CsvConversion_MenuModelAndLanguageThenFileWritesTheSettingsXmlAsCsv()
        {
            string file = Path.Combine(m_dir, "rec.ofd");
            // A recorder settings file: an XML header, a version comment, the xml_data tree, and a
            // trailing comment that must not reach the CSV.
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<!--XMLFileVersion 0200-->\r\n<xml_data><setupdata>"
                + "<system><title>Bus 1, left</title></system><usermng><adminedit><user>admin</user><pass>Bcd234</pass></adminedit></usermng>"
                + "</setupdata></xml_data>\r\n<!--F12345-->\r\n");
            SelectPropForm form = new SelectPropForm(Path.Combine(SharedInstance.DataPath, "PropEditor.exe"));
            m_forms.Add(form);
            ToolStripMenuItem nx400 = Field<ContextMenuStrip>(form, "contextMenuCsv").Items.Cast<ToolStripMenuItem>().Single(i => i.Text == "NX400");
            // The submenu entry is found by its displayed word, so it depends on the English word
            // file loaded in the constructor.
            ToolStripItem english = nx400.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == SharedInstance.Wording.GetWord(170200301));

            List<Form> dialogs = WithDialogs(() => english.PerformClick(), f =>
            {
                // The file dialog: its file name box and its Open button.
                List<Control> all = new List<Control>();
                Action<Control> walk = null;
                walk = c => { all.Add(c); foreach (Control x in c.Controls) { walk(x); } };
                walk(f);
                // The first dialog is the open-file dialog, recognised by its editable combo box;
                // the second has none, and WithDialogs simply closes it.
                ComboBox name = all.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle != ComboBoxStyle.DropDownList);
                if (name != null)
                {
                    name.Text = file;
                    all.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
                }
            });

            // Two dialogs: the file chooser and one more window.
            Assert.Equal(2, dialogs.Count);
            // Written beside the input as name_language.csv: model and language rows, the version
            // from the XML comment, then one row per leaf keyed by its ancestor tags. A value that
            // holds a comma is quoted, and the pass value differs from the file's text.
            Assert.Equal(new[] { "Model,NX400", "Language,en", "Version,XMLFileVersion 0200",
                    "<xml_data><setupdata><system><title>,\"Bus 1, left\"",
                    "<xml_data><setupdata><usermng><adminedit><user>,admin",
                    "<xml_data><setupdata><usermng><adminedit><pass>,Abc123" },
                File.ReadAllLines(Path.Combine(m_dir, "rec_en.csv")));
        }

        [Fact]
        public void CsvConversion_RefusesAFileThatIsNoSettingsXmlAnUnknownModelAndLanguage()
        {
            string file = Path.Combine(m_dir, "odd.ofd");
            File.WriteAllBytes(file, new byte[] { 1, 2, 3 });
            // Arguments are file, output folder, model number and language number: -2 for content
            // that is no settings XML, -3 for model 2 or language 8, and -1 for a missing file.
            Assert.Equal(-2, new BinaryConvert().BinaryConvertText(file, m_dir, 6, 1));
            File.WriteAllText(file, "<xml_data/>");
            Assert.Equal(-3, new BinaryConvert().BinaryConvertText(file, m_dir, 2, 1));
            Assert.Equal(-3, new BinaryConvert().BinaryConvertText(file, m_dir, 6, 8));
            Assert.Equal(-1, new BinaryConvert().BinaryConvertText(Path.Combine(m_dir, "none.ofd"), m_dir, 6, 1));
            Assert.Empty(Directory.GetFiles(m_dir, "*.csv"));
        }

        [Fact]
        public void CsvConversion_RefusesAnXmlThatIsNoRecorderSettings()
        {
            // Well-formed XML of another kind, here the console's own config file, is refused with
            // the same -2 as raw bytes.
            Assert.Equal(-2, new BinaryConvert().BinaryConvertText(Path.Combine(SharedInstance.DataPath, "AdminConsoleConfig.xml"), m_dir, 6, 1));
            Assert.Empty(Directory.GetFiles(m_dir, "*.csv"));
        }

        [Fact]
        public void ChangeLoginUser_SavesTheNewUserAndPassword()
        {
            MainForm form = NewMainForm();
            List<Form> dialogs = WithDialogs(() => Call(form, "btnChangeUser_Click", form, EventArgs.Empty), f =>
            {
                Field<TextBox>(f, "txtUserName").Text = "operator1";
                // The current password must match the one the dialog was opened with, here the
                // default held in the login data.
                Field<TextBox>(f, "txtCurPasswd").Text = "admin12345";
                Field<TextBox>(f, "txtNewPasswd").Text = "Abcdefg12";
                Field<TextBox>(f, "txtConfirmNewPasswd").Text = "Abcdefg12";
                Field<Button>(f, "btnOK").PerformClick();
            });

            Assert.IsType<ChangeAppAccountForm>(dialogs.Single());
            AuthenticationDataClass saved = new AuthenticationDataClass();
            Assert.True(saved.Load(m_dir));
            Assert.Equal("operator1", saved.PSSCT.User);
            Assert.Equal("Abcdefg12", saved.PSSCT.Password);
        }

        [Fact]
        public void ChangeLoginUser_RefusesAWrongCurrentPassword()
        {
            // The constructor takes the current password to compare against and a word id.
            ChangeAppAccountForm form = new ChangeAppAccountForm("admin12345", 301000037);
            m_forms.Add(form);
            Field<TextBox>(form, "txtCurPasswd").Text = "admin1234";
            // A wrong current password opens one message box and leaves DialogResult other than
            // OK.
            List<Form> boxes = WithDialogs(() => Call(form, "btnOK_Click", form, EventArgs.Empty));

            Assert.Single(boxes);
            Assert.NotEqual(DialogResult.OK, form.DialogResult);

            Field<TextBox>(form, "txtCurPasswd").Text = "admin12345";
            // Called without WithDialogs: with the right password no box may open, or the test
            // would hang.
            Call(form, "btnOK_Click", form, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, form.DialogResult);
        }

        [Fact]
        public void ChangeLoginUser_KeepsOkOffUntilTheLengthsAndKindsAreMet()
        {
            ChangeAppAccountForm form = new ChangeAppAccountForm("admin12345", 301000037);
            m_forms.Add(form);
            Field<TextBox>(form, "txtCurPasswd").Text = "admin12345";
            Field<TextBox>(form, "txtUserName").Text = "oper";
            Field<TextBox>(form, "txtNewPasswd").Text = "Abcdefg12";
            Field<TextBox>(form, "txtConfirmNewPasswd").Text = "Abcdefg12";
            // A four-character user name keeps OK disabled; eight characters enable it.
            Assert.False(Field<Button>(form, "btnOK").Enabled);

            Field<TextBox>(form, "txtUserName").Text = "operator";
            Assert.True(Field<Button>(form, "btnOK").Enabled);

            Field<TextBox>(form, "txtNewPasswd").Text = "Abcdef1";
            Field<TextBox>(form, "txtConfirmNewPasswd").Text = "Abcdef1";
            Assert.False(Field<Button>(form, "btnOK").Enabled);

            // Long enough, but only two kinds of characters (the form's three-kinds rule).
            Field<TextBox>(form, "txtNewPasswd").Text = "abcdefg12";
            Field<TextBox>(form, "txtConfirmNewPasswd").Text = "abcdefg12";
            Assert.Equal(System.Drawing.Color.LightPink, Field<TextBox>(form, "txtNewPasswd").BackColor);
            Assert.False(Field<Button>(form, "btnOK").Enabled);
        }

        [Fact]
        public void ChangeLoginUser_CurrentPasswordTakesThePasswordSymbols()
        {
            ChangeAppAccountForm form = new ChangeAppAccountForm("Second#42", 301000037);
            m_forms.Add(form);
            KeyPressEventArgs key = new KeyPressEventArgs('#');
            // OnKeyPress is the protected Control method, reached through Call; Handled false
            // means the box keeps the # character.
            Call(Field<TextBox>(form, "txtCurPasswd"), "OnKeyPress", key);
            Assert.False(key.Handled);
        }

        [Fact]
        public void Manual_MissingFilesShowTheErrorBox()
        {
            Assert.False(Directory.Exists(Path.Combine(SharedInstance.DataPath, "Manual")));
            MainForm form = NewMainForm();

            List<Form> boxes = WithDialogs(() => Call(form, "button1_Click", form, EventArgs.Empty));

            // One box for the manual, one for the function list.
            Assert.Equal(2, boxes.Count);
        }

        [Fact]
        public void VersionCheck_OpensVersionUpFormOnlyWhenThePublishedVersionIsNewer()
        {
            // Compared part by part with Application.ProductVersion, from the first part on.
            string[] parts = Application.ProductVersion.Split('.');
            int major = int.Parse(parts[0]);
            // rest holds ".0" for each further part, so major+1 followed by zeros is newer, and
            // major-1 followed by zeros is older, whatever the other parts are.
            string rest = string.Concat(Enumerable.Repeat(".0", parts.Length - 1));

            Assert.IsType<VersionUpForm>(LoadWithPublishedVersion((major + 1) + rest).Single());
            Assert.Empty(LoadWithPublishedVersion((major - 1) + rest));
        }

        private List<Form> LoadWithPublishedVersion(string version)
        {
            // Binding to port 0 lets the system choose a free port; it is released at once and
            // reused for the HTTP server.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            using (HttpListener server = new HttpListener())
            {
                server.Prefixes.Add("http://127.0.0.1:" + port + "/");
                server.Start();
                // Only one request is answered: the callback serves a single context with the
                // version under xml_data/Version/ADMIN, encoded as UTF-16.
                server.BeginGetContext(ar =>
                {
                    HttpListenerContext ctx = server.EndGetContext(ar);
                    byte[] body = Encoding.Unicode.GetBytes("<xml_data><Version><ADMIN>" + version + "</ADMIN></Version></xml_data>");
                    ctx.Response.OutputStream.Write(body, 0, body.Length);
                    ctx.Response.Close();
                }, null);
                // Version check is switched on and pointed at this server; the form's Load then
                // fetches the version and compares it.
                UseConfig("1", "0", "http://127.0.0.1:" + port + "/AdminVersion.xml");
                MainForm form = NewMainForm();
                return WithDialogs(() => Call(form, "MainForm_Load", form, EventArgs.Empty));
            }
        }

        [Fact]
        public void CamMaintenance_ReducesTheMenu()
        {
            UseConfig("0", "1", string.Empty);
            MainForm form = NewMainForm();
            Call(form, "MainForm_Load", form, EventArgs.Empty);

            // With CamMaintenance set, Load removes the editor and firmware buttons from the
            // form's controls but keeps the upload button.
            Assert.DoesNotContain(Field<Button>(form, "btnEditor"), form.Controls.Cast<Control>());
            Assert.DoesNotContain(Field<Button>(form, "btnFirmUp"), form.Controls.Cast<Control>());
            Assert.Contains(Field<Button>(form, "btnUpload"), form.Controls.Cast<Control>());
        }
    }
}
