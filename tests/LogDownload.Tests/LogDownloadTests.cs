/*
 * Runs LogDownload end to end on one thread against device programs on loopback addresses. Desktop
 * and per-user config are redirected through XDG variables into a per-process temp folder. A class
 * fixture writes the option XML and the device config, starts the device host, and loads the words
 * and the log. Each test builds the main form from a written device list and drives its protected
 * handlers through a subclass. Answerer watches the open forms on a timer and answers each new
 * dialog in queue order, while PumpUntil runs the message loop until a condition holds.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.LogDownload;
using Xunit;

namespace LogDownload.Tests
{
    /// <summary>
    /// Plays the devices with the stand-in (stubs/DeviceStub) on 127.0.0.171-173, and points the
    /// desktop and the per-user settings folder of this process at a temporary folder.
    /// </summary>
    public sealed class LogDownloadFixture : IDisposable
    {
        /// <summary>
        /// Named by process id, so runs in different processes get separate folders.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "LogDownloadTests_" + Process.GetCurrentProcess().Id);
        private readonly DeviceStub.DeviceStubHost m_host;

        public LogDownloadFixture()
        {
            // Created up front, because the option file below is written into it.
            Directory.CreateDirectory(Path.Combine(Folder, "config/Lorvolin/AdminConsole2"));
            // Set before any form reads a path, so the desktop and config folders the tool builds
            // fall under Folder.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Path.Combine(Folder, "Desktop"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Folder, "config"));
            // The loopback card is the one LogDownload uses.
            File.WriteAllText(Path.Combine(Folder, "config/Lorvolin/AdminConsole2/AdminConsoleOption.xml"),
                "<AdminConsoleOption><Language>1</Language><NetworkSetting><NicNo>0</NicNo><NicName>lo</NicName></NetworkSetting></AdminConsoleOption>");
            string conf = Path.Combine(Folder, "stub.conf");
            // Each line gives a device's kind, address and HTTP port, then further fields such as
            // its model and credentials. The third device's password differs from the one the list
            // files use.
            File.WriteAllLines(conf, new string[] {
                "camera   127.0.0.171 18080 0 NP304       1.10 T0171 02-00-00-00-01-71 admin Cam12345",
                "recorder 127.0.0.172 18080 0 MODEL_BOU40 3.20 T0172 02-00-00-00-01-72 admin Cam12345",
                "camera   127.0.0.173 18080 0 SW155       2.05 T0173 02-00-00-00-01-73 admin Other1234" });
            // The host's state folder also sits under Folder, so Dispose removes it.
            m_host = DeviceStub.DeviceStubHost.Start(conf, Path.Combine(Folder, "state"));

            SharedInstance.Wording = new WordingCtrl();
            SharedInstance.Wording.LoadFile((int)WordingCtrl.LanguageType.English, Path.Combine(SharedInstance.DataPath, "words_Common.csv"));
            SharedInstance.AppLog = new AppLogCtrl(Path.Combine(Folder, "LogDownloadAction.log"), true);
            DeviceCtrl.ExecutiveParallelCount = 4;
        }

        /// <summary>
        /// Writes a device list file (user admin, password Cam12345, HTTP port 18080) of the given addresses.
        /// </summary>
        public string WriteList(params string[] addresses)
        {
            string path = Path.Combine(Folder, "list" + addresses.Length + ".csv");
            // Every entry gets HTTP port 18080 and the same credentials. The list file is named by
            // its address count, and the save must report success.
            DeviceInfoBasic[] devInfos = addresses.Select(a => new DeviceInfoBasic { IpAddress = IPAddress.Parse(a), HttpPort = 18080, UserName = "admin", Password = "Cam12345" }).ToArray();
            Assert.True(new DeviceInfoBasicCsv().IsSuccess(new DeviceInfoBasicCsv().Save(path, devInfos)));
            return path;
        }

        /// <summary>
        /// The dated folders of the downloads on the desktop (emptied before each test).
        /// </summary>
        public string[] SaveFolders()
        {
            // Downloads go into a desktop folder named by word 110000050 in the loaded language.
            string dir = Path.Combine(Folder, "Desktop", SharedInstance.Wording.GetWord(110000050));
            // An absent folder yields no entries rather than an exception.
            return Directory.Exists(dir) ? Directory.GetDirectories(dir) : new string[0];
        }

        public void Dispose()
        {
            m_host.Stop();
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>
    /// MainForm with its protected handlers reachable, as the buttons call them.
    /// </summary>
    public class TestMainForm : MainForm
    {
        public TestMainForm(string listFile, string setupFlag, string logFlag, string oneShotFlag)
            : base(listFile, setupFlag, logFlag, oneShotFlag)
        {
        }

        public ListView List { get { return lstVwDevices; } }
        public Button Start { get { return btnStart; } }
        /// <summary>
        /// Each handler gets its own button as sender, as its Click event would.
        /// </summary>
        public void Add() { btnAdd_Click(btnAdd, EventArgs.Empty); }
        public void Edit() { btnEdt_Click(btnEdt, EventArgs.Empty); }
        public void Delete() { btnDel_Click(btnDel, EventArgs.Empty); }
        /// <summary>The Start menu's "checked devices" entry.</summary>
        public void StartChecked() { callBackPopupMenuOnStartDeviceApproach(TargetDevice.CheckedCheckBox); }
    }

    /// <summary>
    /// Answers each dialog that the code shows, from a timer on the test's thread, in the order given.
    /// </summary>
    internal sealed class Answerer : IDisposable
    {
        /// <summary>
        /// Forms already answered, in order, so that no form is answered twice.
        /// </summary>
        public readonly List<Form> Shown = new List<Form>();
        private readonly Queue<Action<Form>> m_answers;
        private readonly Func<Form, bool> m_wants;
        private readonly System.Windows.Forms.Timer m_timer = new System.Windows.Forms.Timer();

        public Answerer(Func<Form, bool> wants, params Action<Form>[] answers)
        {
            m_wants = wants;
            m_answers = new Queue<Action<Form>>(answers);
            m_timer.Interval = 100;
            m_timer.Tick += delegate
            {
                // Copied to an array, because answers can open or close forms while this loop
                // runs.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // Only new, visible forms that pass the filter are taken. Once the queue is
                    // empty, any further dialog is simply closed.
                    if (f.Visible && m_wants(f) && !Shown.Contains(f))
                    {
                        Shown.Add(f);
                        // Answered after the tick, so that a dialog the answer opens is answered too.
                        Action<Form> answer = (0 < m_answers.Count) ? m_answers.Dequeue() : (Action<Form>)(d => d.Close());
                        // BeginInvoke queues the answer on the form's message loop, which for a
                        // modal dialog is the loop that ShowDialog runs.
                        f.BeginInvoke((MethodInvoker)delegate { answer(f); });
                    }
                }
            };
            m_timer.Start();
        }

        /// <summary>
        /// By default only modal forms are answered.
        /// </summary>
        public Answerer(params Action<Form>[] answers) : this(f => f.Modal, answers)
        {
        }

        /// <summary>
        /// Answers still queued. 0 after a test shows that every queued answer found its dialog.
        /// </summary>
        public int Left { get { return m_answers.Count; } }

        public void Dispose()
        {
            m_timer.Dispose();
        }

        /// <summary>
        /// Pumps the message loop every 20 ms for up to 30 seconds, then asserts the condition, so
        /// a timeout fails the test instead of hanging.
        /// </summary>
        public static void PumpUntil(Func<bool> done)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < 30000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        /// <summary>
        /// Finds the button by name anywhere among the form's child controls, takes the first match
        /// and clicks it.
        /// </summary>
        public static void Click(Form form, string buttonName)
        {
            ((Button)form.Controls.Find(buttonName, true)[0]).PerformClick();
        }
    }

    public class LogDownloadTests : IClassFixture<LogDownloadFixture>
    {
        private readonly LogDownloadFixture m_fx;

        public LogDownloadTests(LogDownloadFixture fx)
        {
            m_fx = fx;
            // The fixture is shared by the whole class, so dated folders left by earlier tests are
            // removed first.
            foreach (string folder in fx.SaveFolders())
            {
                Directory.Delete(folder, true);
            }
        }

        private static int Ip(string address)
        {
            return ConvertIp.ToInt(IPAddress.Parse(address));
        }

        // Job 1: add a range (a listed address is skipped), edit a device's TELNET port, delete a device.
        [Fact]
        public void Job1_AddEditDeleteDevices()
        {
            // The four queued answers meet, in order, the add dialog, the edit dialog, the delete
            // question and the save question on closing.
            using (TestMainForm form = new TestMainForm(m_fx.WriteList("127.0.0.171"), "", "", ""))
            using (Answerer answerer = new Answerer(
                f => { DeviceInfoForm d = (DeviceInfoForm)f; d.IPv4AddrFrom = Ip("127.0.0.171"); d.IPv4AddrTo = Ip("127.0.0.172"); d.UserName = "admin"; d.Password = "Cam12345"; Answerer.Click(d, "btnSave"); },
                f => { ((DeviceInfoForm)f).TelnetPortNo = 2323; Answerer.Click(f, "btnSave"); },
                f => f.DialogResult = DialogResult.Yes,     // delete?
                f => f.DialogResult = DialogResult.No))     // save the changed list?
            {
                form.Show();
                // The list file loads after Show, so the test pumps until its one row appears.
                Answerer.PumpUntil(() => 1 == form.List.Items.Count);
                form.Add();
                Assert.Equal(new[] { "127.0.0.171", "127.0.0.172" }, form.List.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                Assert.Equal("23", form.List.Items[1].SubItems[(int)CmnMainForm.DeviceListColumn.TelnetPortNo].Text);

                form.List.Items[1].Selected = true;
                // Edit works on the selected row. The new port shows both in the column and in the
                // DeviceInfoBasic kept in the row's Tag.
                form.Edit();
                Assert.Equal("2323", form.List.Items[1].SubItems[(int)CmnMainForm.DeviceListColumn.TelnetPortNo].Text);
                Assert.Equal(2323, ((DeviceInfoBasic)form.List.Items[1].Tag).TelnetPort);

                form.List.Items[1].Selected = false;
                form.List.Items[0].Selected = true;
                // Only the first row is selected, so .171 is deleted and the remaining row is
                // renumbered 1.
                form.Delete();
                Assert.Equal("127.0.0.172", form.List.Items.Cast<ListViewItem>().Single().SubItems[1].Text);
                Assert.Equal(1, int.Parse(form.List.Items[0].Text));
                Assert.True(form.Start.Enabled);

                form.Close();
                // Left at 0 shows that all four dialogs appeared.
                Assert.Equal(0, answerer.Left);
            }
        }

        // Jobs 2 and 3: Start downloads the settings, log and JPEG (cameras only) of each checked device
        // into the dated folder; the device with the wrong password and the absent one show in ErrInfoForm
        // with their codes, and in the result column.
        [Fact]
        public void Job2And3_DownloadEachDevice_FailuresInErrInfoForm()
        {
            // Filled in by the answer to the error form; the pump below waits for it.
            string[][] errors = null;
            string list = m_fx.WriteList("127.0.0.171", "127.0.0.172", "127.0.0.173", "127.0.0.174");
            // All three collection flags are given as set, so Start does not ask with StartForm.
            using (TestMainForm form = new TestMainForm(list, "1", "True", "1"))
            using (Answerer answerer = new Answerer(f =>
                {
                    ListView lv = (ListView)f.Controls.Find("lstVwErrors", true)[0];
                    ErrInfoForm e = (ErrInfoForm)f;
                    // Rows are sorted by address, so .173, which fails with code 401, comes before
                    // .174, which fails to connect because it is not in the device config.
                    errors = lv.Items.Cast<ListViewItem>().Select(i => new[] { i.Text, i.SubItems[1].Text }).OrderBy(r => r[0]).ToArray();
                    Assert.Equal(e.GetErrorText((int)ErrInfoForm.eTaskTypes.DownloadLog, 401), errors[0][1]);
                    Assert.Equal(e.GetErrorText((int)ErrInfoForm.eTaskTypes.DownloadLog, DeviceCtrl.ErrConnect), errors[1][1]);
                    f.Close();
                }))
            {
                form.Show();
                Answerer.PumpUntil(() => 4 == form.List.Items.Count);
                form.StartChecked();
                // Waits for both the error form and two rows showing icon 2.
                Answerer.PumpUntil(() => null != errors && 2 == form.List.Items.Cast<ListViewItem>().Count(i => 2 == i.ImageIndex));

                Assert.Equal(new[] { "127.0.0.173", "127.0.0.174" }, errors.Select(r => r[0]));
                string folder = m_fx.SaveFolders().Single();
                // The folder name starts with today's date as yyyyMMdd.
                Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), Path.GetFileName(folder).Substring(0, 8));
                // The camera at .171 gives log, snapshot and settings files; the recorder at .172
                // gives no snapshot.
                Assert.Equal(new[] { "log.txt", "oneshot.jpg", "setup.dat" }, Directory.GetFiles(Path.Combine(folder, "127.0.0.171")).Select(Path.GetFileName).OrderBy(n => n));
                Assert.Equal(new[] { "log.txt", "setup.dat" }, Directory.GetFiles(Path.Combine(folder, "127.0.0.172")).Select(Path.GetFileName).OrderBy(n => n));
                ListViewItem camera = form.List.Items.Cast<ListViewItem>().First(i => "127.0.0.171" == i.SubItems[1].Text);
                // The camera's row shows icon 1 and the model name reported by the device.
                Assert.Equal(1, camera.ImageIndex);
                Assert.Equal("NP304", camera.SubItems[(int)CmnMainForm.DeviceListColumn.ModelName].Text);
                ListViewItem wrongPassword = form.List.Items.Cast<ListViewItem>().First(i => "127.0.0.173" == i.SubItems[1].Text);
                // The failed device's result column shows the same text as its error row.
                Assert.Equal(errors[0][1], wrongPassword.SubItems[(int)CmnMainForm.DeviceListColumn.Result].Text);
                form.DisposeProgressForm();
            }
        }

        // Job 4: with a list file among its arguments LogDownload starts without the main console and
        // shows the devices of that file.
        [Fact]
        public void Job4_StartsWithTheListFileGiven()
        {
            // -1 means the main form was never answered.
            int rows = -1;
            string list = m_fx.WriteList("127.0.0.171", "127.0.0.172");
            // This filter also accepts the non-modal main form. Reading its rows and closing it
            // ends the run, so Invoke returns.
            using (Answerer answerer = new Answerer(f => f is MainForm || f.Modal, f =>
                {
                    rows = ((MainForm)f).Controls.OfType<ListView>().Single().Items.Count;
                    f.Close();
                }))
            {
                // The entry point is called directly, with the list file as the third argument.
                typeof(MainForm).Assembly.EntryPoint.Invoke(null, new object[] { new string[] { "False", "English", list, "0", "0", "0" } });
                Assert.IsAssignableFrom<MainForm>(answerer.Shown.Single());
            }
            Assert.Equal(2, rows);
        }

        // Job 4 on a new profile (no per-user folder yet): the start makes the option XML it reads and
        // shows the devices of the list file; where there is more than the loopback card it asks for one.
        [Fact]
        public void Job4_StartsWithTheListFileGiven_OnANewProfile()
        {
            int rows = -1;
            string list = m_fx.WriteList("127.0.0.171", "127.0.0.172");
            string configHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            // Points config at a folder with no option file yet. The old value is restored in
            // finally, so later tests read the fixture's option XML.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(m_fx.Folder, "newProfile"));
            // The card dialog gets the loopback card and OK. Any other form has the main form's
            // rows read if it is the main form, and is then closed.
            Action<Form> answer = f =>
            {
                if (f is SelectNetworkCardForm)
                {
                    foreach (ListViewItem nic in ((ListView)f.Controls.Find("lstVwNic", true)[0]).Items)
                    {
                        nic.Selected = "lo" == nic.Text;
                    }
                    Answerer.Click(f, "btnOK");
                    return;
                }
                if (f is MainForm)
                {
                    rows = f.Controls.OfType<ListView>().Single().Items.Count;
                }
                f.Close();
            };
            try
            {
                // Two answers, one for a possible card dialog and one for the main form. The last
                // form shown is checked because the card dialog may come first.
                using (Answerer answerer = new Answerer(f => f is MainForm || f.Modal, answer, answer))
                {
                    typeof(MainForm).Assembly.EntryPoint.Invoke(null, new object[] { new string[] { "False", "English", list, "0", "0", "0" } });
                    Assert.IsAssignableFrom<MainForm>(answerer.Shown.Last());
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome);
            }
            Assert.Equal(2, rows);
        }

        // Without a choice in the arguments Start asks with StartForm; Cancel downloads nothing.
        [Fact]
        public void StartAsksWhatToCollect_WhenTheArgumentsChooseNothing()
        {
            // All flags are 0, so Start shows StartForm, and the single queued answer cancels it.
            using (TestMainForm form = new TestMainForm(m_fx.WriteList("127.0.0.171"), "0", "0", "0"))
            using (Answerer answerer = new Answerer(f => Answerer.Click(f, "btnCancel")))
            {
                form.Show();
                Answerer.PumpUntil(() => 1 == form.List.Items.Count);
                form.StartChecked();
                Assert.IsType<StartForm>(answerer.Shown.Single());
                // No dated folder exists after the cancel.
                Assert.Empty(m_fx.SaveFolders());
            }
        }

        // StartForm: OK is disabled while nothing is ticked.
        [Fact]
        public void StartForm_OkOnlyWithSomethingTicked()
        {
            using (StartForm form = new StartForm())
            {
                Func<string, CheckBox> box = name => (CheckBox)form.Controls.Find(name, true)[0];
                Button ok = (Button)form.Controls.Find("btnOK", true)[0];
                // With setup and log unticked, every box reads off and OK is disabled. Ticking the
                // one-shot box alone enables OK.
                box("chkSetup").Checked = false;
                box("chkLog").Checked = false;
                Assert.False(ok.Enabled);
                Assert.False(form.ChkBoxSetup || form.ChkBoxLog || form.ChkBox1Shot);
                box("chk1shot").Checked = true;
                Assert.True(ok.Enabled);
                Assert.True(form.ChkBox1Shot);
            }
        }

        // DeviceInfoForm checks the TELNET port: a wrong port shows the error and keeps the dialog open.
        [Theory]
        [InlineData("")]
        [InlineData("0")]
        public void DeviceInfoForm_RejectsAWrongTelnetPort(string port)
        {
            bool stayedOpen = false;
            using (DeviceInfoForm form = new DeviceInfoForm(CmnDeviceInfoForm.DeviceTypes.All, CmnDeviceInfoForm.ShowStyle.Entry))
            using (Answerer answerer = new Answerer(
                f =>
                {
                    form.IPv4AddrFrom = Ip("127.0.0.171");
                    form.UserName = "admin";
                    form.Password = "Cam12345";
                    // The first save, with the port under test, opens an error message modally
                    // inside this answer. The timer keeps ticking in that nested loop, and its
                    // second answer closes the message before this answer goes on to save with
                    // port 23.
                    form.Controls.Find("txtTelnetPortNo", true)[0].Text = port;
                    Answerer.Click(form, "btnSave");
                    stayedOpen = form.Visible;
                    form.TelnetPortNo = 23;
                    Answerer.Click(form, "btnSave");
                },
                f => f.Close()))    // the error message
            {
                // OK comes from the second save; the two answered forms are the dialog and its
                // error message.
                Assert.Equal(DialogResult.OK, form.ShowDialog());
                Assert.True(stayedOpen);
                Assert.Equal(2, answerer.Shown.Count);
            }
        }

        // ErrInfoForm words a log download error with its code; other tasks show the bare code.
        [Fact]
        public void ErrInfoForm_WordsDownloadErrorsWithTheCode()
        {
            using (ErrInfoForm form = new ErrInfoForm())
            {
                // A log download error is formatted from word 140000106 with the code, while an
                // upload error gives the code alone as text.
                Assert.Equal(string.Format(SharedInstance.Wording.GetWord(140000106), 401), form.GetErrorText((int)ErrInfoForm.eTaskTypes.DownloadLog, 401));
                Assert.Equal("401", form.GetErrorText((int)ErrInfoForm.eTaskTypes.UPLOAD, 401));
            }
        }
    }
}
