/*
 * Drives the firmware update tool's main form end to end against the DeviceStub host. FvuFixture
 * starts the stub once for the class and fills MainApp's shared state. Each test makes a
 * TestMainForm, which reaches the form's protected handlers, and an Answerer, which answers the
 * modal dialogs those handlers open. A button call blocks inside ShowDialog, so the Answerer's
 * message-loop timer is what lets the call return. PumpUntil waits for work that the form's worker
 * threads finish later. Statics such as MainApp's fields and DeviceCtrl.ExecutiveParallelCount are
 * shared, so a change made by one test is seen by later tests unless it is put back.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.FirmVerUp;
using Xunit;

namespace FirmVerUp.Tests
{
    /// <summary>
    /// Plays the devices with the stand-in (stubs/DeviceStub) on 127.0.0.231-234, sets up what
    /// MainApp.Main sets up (words, config, default logins, the loopback card as 127.0.0.1/24), and
    /// points the desktop and the per-user settings folder of this process at a temporary folder.
    /// </summary>
    public sealed class FvuFixture : IDisposable
    {
        /// <summary>
        /// The process id keeps two test runs on one machine in separate folders. Everything the
        /// tests write, including the stub's state, goes under this folder.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "FirmVerUpTests_" + Process.GetCurrentProcess().Id);
        public readonly DeviceStub.DeviceStubHost Host;

        public FvuFixture()
        {
            // AppDataPath is placed inside the same config folder that XDG_CONFIG_HOME names, so
            // the logins and options that Job5 saves land in the temporary folder.
            SharedInstance.AppDataPath = Path.Combine(Folder, "config/Lorvolin/AdminConsole2");
            Directory.CreateDirectory(SharedInstance.AppDataPath);
            // The result logs of the update run are looked for under this Desktop folder.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Path.Combine(Folder, "Desktop"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Folder, "config"));
            string conf = Path.Combine(Folder, "stub.conf");
            // Apart from the kind and address, the fields the tests read back are the port, model,
            // version, serial, MAC and login. 234 has a password the default login does not match,
            // 235 is already at 1.30, and 236 is used by the Add test.
            File.WriteAllLines(conf, new string[] {
                "camera   127.0.0.231 80 0 NP304       1.10 F0231 02-00-00-00-02-31 admin Cam12345",
                "camera   127.0.0.232 80 0 SW155       2.05 F0232 02-00-00-00-02-32 admin Cam12345",
                "recorder 127.0.0.233 80 0 ND400       3.20 F0233 02-00-00-00-02-33 admin Cam12345",
                "camera   127.0.0.234 80 0 NP304       1.10 F0234 02-00-00-00-02-34 admin Other1234",
                "camera   127.0.0.235 80 0 NP304       1.30 F0235 02-00-00-00-02-35 admin Cam12345",
                "camera   127.0.0.236 80 0 NP304       1.10 F0236 02-00-00-00-02-36 admin Cam12345" });
            // Host.Devices later reports each device's current version, which the update tests
            // check after Start.
            Host = DeviceStub.DeviceStubHost.Start(conf, Path.Combine(Folder, "state"));

            SharedInstance.Wording = new WordingCtrl();
            // Captions are matched against words from this book, so Answerer.Word and the form's
            // dialogs agree.
            SharedInstance.Wording.LoadFile((int)WordingCtrl.LanguageType.English, new string[] { Path.Combine(SharedInstance.DataPath, "words_Common.csv") });
            SharedInstance.AppLog = new AppLogCtrl(Path.Combine(Folder, "VersionUpAction.log"), true);
            SharedInstance.AppLog.Write("FirmVerUp tests");
            ProtocolHttp.ServerCertificateValidationSet();
            // The run uses four devices at a time and a 30 second send timeout. Job5 raises the
            // parallel count to 6 through the options and does not set it back.
            DeviceCtrl.ExecutiveParallelCount = 4;
            DeviceCtrl.TimeoutSendVersionUpFile = 30;

            string config = Path.Combine(Folder, "AdminConsoleConfig.xml");
            // The config is copied rather than used in place, so options saved by Job5 change only
            // this copy, which Job5 then reloads.
            File.Copy(Path.Combine(SharedInstance.DataPath, "AdminConsoleConfig.xml"), config, true);
            XmlCtrl xml = new XmlCtrl();
            Assert.True(xml.Load(config));
            AuthenticationDataClass auth = new AuthenticationDataClass();
            // All four accounts get the login that the stub's devices expect, except the one
            // device with another password.
            foreach (AuthenticationDataClass.Account a in new[] { auth.Camera, auth.Recorder, auth.RecNX, auth.Others })
            {
                a.User = "admin";
                a.Password = "Cam12345";
            }
            // MainApp keeps these in private statics, so they are set by reflection, as
            // MainApp.Main would set them.
            SetStatic("m_sXmlCtrl", xml);
            SetStatic("m_AuthData", auth);
            MainApp.MyIpAddr.IpAddr = ConvertIp.ToInt("127.0.0.1");
            MainApp.MySubnetMask = ConvertIp.ToInt("255.255.255.0");
            NetworkInterfaceInfo[] nics = null;
            Network.GetNetworkCardInfo(ref nics);
            MainApp.NicNo = Array.FindIndex(nics, n => n.IPv4Address == MainApp.MyIpAddr.IpAddr);
            MainApp.NicName = nics[MainApp.NicNo].NicName;
        }

        /// <summary>
        /// The name must match a private static field of MainApp; an unknown name makes GetField
        /// return null, and then SetValue throws.
        /// </summary>
        public static void SetStatic(string field, object value)
        {
            typeof(MainApp).GetField(field, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, value);
        }

        public void Dispose()
        {
            // The stub is stopped first, because its state folder lies inside Folder.
            Host.Stop();
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>
    /// MainForm with its protected handlers reachable, as its buttons call them; MainApp.MainForm is it.
    /// </summary>
    public class TestMainForm : MainForm
    {
        public TestMainForm()
        {
            // This runs after the MainForm constructor, so only code that runs after construction
            // finds this form as MainApp's form.
            FvuFixture.SetStatic("s_Mainform", this);
        }

        public ListView List { get { return lstVwDevices; } }
        public Button StartButton { get { return btnStart; } }
        /// <summary>
        /// Each wrapper calls the click handler with its own button as sender, as a real click
        /// would.
        /// </summary>
        public void Search() { btnSearch_Click(btnSearch, EventArgs.Empty); }
        public void Add() { btnAdd_Click(btnAdd, EventArgs.Empty); }
        public void Edit() { btnEdt_Click(btnEdt, EventArgs.Empty); }
        public void Delete() { btnDel_Click(btnDel, EventArgs.Empty); }
        public void OpenOption() { btnOption_Click(btnOption, EventArgs.Empty); }
        /// <summary>The Start menu's "checked devices" entry.</summary>
        public void StartChecked() { callBackPopupMenuOnStartDeviceApproach(TargetDevice.CheckedCheckBox); }
        /// <summary>
        /// Searches all nested controls by name and takes the first match. Radio buttons and
        /// buttons are clicked, and any other control fails the cast.
        /// </summary>
        public void Click(string name)
        {
            Control c = Controls.Find(name, true)[0];
            if (c is RadioButton) ((RadioButton)c).PerformClick(); else ((Button)c).PerformClick();
        }
        /// <summary>
        /// Reads a private instance field of MainForm by name; the type argument must match the
        /// field's type.
        /// </summary>
        public T Field<T>(string name) { return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this); }

        /// <summary>What "Browse" of the firmware folder does after the folder dialog.</summary>
        public void ScanFolder(string folder)
        {
            // ThreadFirmwareFolder is handed only the devices, so the folder reaches it through
            // this label, which must be set first.
            Field<Label>("lblSWFolder").Text = folder;
            ThreadFirmwareFolder(GetTargetDeviceInfoCollection(TargetDevice.AllDevice));
            // Recounting the rows updates state such as whether Start is enabled, as the mode test
            // shows.
            ChangedDeviceInfoCount(List.Items.Count);
        }

        public ListViewItem Row(string address)
        {
            // Column 1 holds the address. Single fails the test if the address is missing or
            // listed twice.
            return List.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == address);
        }
    }

    /// <summary>
    /// Answers each modal dialog the code shows, from a timer on the test's thread: the captions are
    /// kept, and decide fills the dialog or returns the button to press.
    /// </summary>
    internal sealed class Answerer : IDisposable
    {
        /// <summary>
        /// Holds every modal caption in the order the dialogs appeared, so tests can wait for or
        /// check a particular one.
        /// </summary>
        public readonly List<string> Captions = new List<string>();
        /// <summary>
        /// A dialog stays open over several ticks, and this set makes sure each one is answered
        /// only once.
        /// </summary>
        private readonly HashSet<Form> m_seen = new HashSet<Form>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread through the message loop. That loop keeps
        /// running inside a modal ShowDialog, so dialogs opened by a blocked call still get
        /// answered.
        /// </summary>
        private readonly System.Windows.Forms.Timer m_timer = new System.Windows.Forms.Timer();

        public Answerer(Func<Form, DialogResult?> decide)
        {
            m_timer.Interval = 100;
            m_timer.Tick += delegate
            {
                // Copied to an array because the open forms can change while the list is walked.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (f.Visible && f.Modal && m_seen.Add(f))
                    {
                        Captions.Add(f.Text);
                        Form form = f;
                        // Answered after the tick, so that a dialog the answer opens is answered too.
                        f.BeginInvoke((MethodInvoker)delegate
                        {
                            // decide returns null when it has already closed the dialog itself,
                            // for example by pressing Save. Otherwise, setting DialogResult closes
                            // the modal dialog with that result.
                            DialogResult? res = decide(form);
                            if (res.HasValue)
                            {
                                form.DialogResult = res.Value;
                            }
                        });
                    }
                }
            };
            m_timer.Start();
        }

        public static string Word(int id)
        {
            return CmnForm.GetWord(id);
        }

        /// <summary>
        /// Keeps the message loop running, so the UI and the Answerer's timer can work, until done
        /// holds or ms pass (60 s by default). It then fails the test if done still does not hold.
        /// </summary>
        public static void PumpUntil(Func<bool> done, int ms = 60000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        /// <summary>Lets the worker threads of the code finish what they do after the last dialog.</summary>
        public static void Settle()
        {
            // Pumps messages for a fixed 1.5 s, with no condition to wait on.
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < 1500)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            // The timer stops first, so no new dialog is answered. Any ProgressForm still open is
            // then disposed, so it cannot carry into the next test.
            m_timer.Dispose();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (f is ProgressForm)
                {
                    f.Dispose();
                }
            }
        }
    }

    public class FirmVerUpTests : IClassFixture<FvuFixture>
    {
        private readonly FvuFixture m_fx;
        private static readonly string[] Ours = { "127.0.0.231", "127.0.0.232", "127.0.0.233", "127.0.0.234", "127.0.0.235" };

        public FirmVerUpTests(FvuFixture fx)
        {
            m_fx = fx;
        }

        /// <summary>
        /// Ip gives the form the device dialog takes, and HostOrder swaps it to host byte order,
        /// the form the ND400 range properties hold.
        /// </summary>
        private static int Ip(string address)
        {
            return ConvertIp.ToInt(IPAddress.Parse(address));
        }

        private static int HostOrder(string address)
        {
            return IPAddress.NetworkToHostOrder(Ip(address));
        }

        /// <summary>
        /// Identifies dialogs captioned with word 110211010, such as the version check offered
        /// after a search. Job6 switches its answer for these to Yes before it calls Delete.
        /// </summary>
        private static bool IsConfirm(Form f)
        {
            return f.Text == Answerer.Word(110211010);
        }

        /// <summary>Fills the device dialog and presses its Save button.</summary>
        private static DialogResult? FillDevice(Form f, string from, string to, string user)
        {
            AcDeviceInfoForm d = (AcDeviceInfoForm)f;
            d.IPv4AddrFrom = Ip(from);
            // A null end becomes 0, which enters a single address rather than a range.
            d.IPv4AddrTo = (null == to) ? 0 : Ip(to);
            d.HttpPortNo = 80;
            d.UserName = user;
            d.Password = "Cam12345";
            ((Button)d.Controls.Find("btnSave", true)[0]).PerformClick();
            // A good Save closes the dialog itself, and null tells the Answerer to set nothing.
            return null;
        }

        // Job 1: the search on the loopback card lists the stand-in's devices, with the default logins.
        [Fact]
        public void Job1_Search_ListsStubDevices()
        {
            using (TestMainForm form = new TestMainForm())
            using (Answerer answerer = new Answerer(f => IsConfirm(f) ? DialogResult.No : DialogResult.OK))
            {
                form.Show();
                form.Search();
                // the version check offered after the search
                Answerer.PumpUntil(() => answerer.Captions.Contains(Answerer.Word(110211010)));
                Answerer.Settle();
                // Other devices may be listed too; only those in Ours are required.
                Assert.True(Ours.All(a => form.List.Items.Cast<ListViewItem>().Any(i => i.SubItems[1].Text == a)));
                ListViewItem cam = form.Row("127.0.0.231");
                Assert.Equal("NP304", cam.SubItems[2].Text);
                Assert.Equal("02-00-00-00-02-31", cam.SubItems[3].Text);
                // The row's Tag is its DeviceInfoBasic, whose login comes from the fixture's
                // defaults.
                Assert.Equal("admin", ((DeviceInfoBasic)cam.Tag).UserName);
                // Column 9 shows the firmware file, which is still empty before any folder scan.
                Assert.Equal(string.Empty, cam.SubItems[9].Text);
                form.Dispose();
            }
        }

        // A search that cannot start (the chosen card is gone) shows the search error and leaves no
        // progress form that cannot be closed.
        [Fact]
        public void Search_CardGone_ShowsErrorAndNoProgressForm()
        {
            int nicNo = MainApp.NicNo;
            NetworkInterfaceInfo[] nics = null;
            Network.GetNetworkCardInfo(ref nics);
            using (TestMainForm form = new TestMainForm())
            using (Answerer answerer = new Answerer(f => DialogResult.OK))
            {
                form.Show();
                // One past the last card index, so no card exists for the search.
                MainApp.NicNo = nics.Length;
                try
                {
                    form.Search();
                }
                finally
                {
                    // Restored in finally, so later tests search on the loopback card even if
                    // Search throws.
                    MainApp.NicNo = nicNo;
                }
                // 110212002 is the caption the search error is shown with.
                Assert.Contains(Answerer.Word(110212002), answerer.Captions);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is ProgressForm);
                form.Dispose();
            }
        }

        // Job 2: the ND400 scan pings the range and adds only the recorders of model 3 that answer.
        [Fact]
        public void Job2_ND400Scan_AddsTheRecorderOfTheRange()
        {
            using (TestMainForm form = new TestMainForm())
            using (Answerer answerer = new Answerer(f => DialogResult.OK))
            {
                form.Show();
                // The range covers 231 to 236 in host order, and ND400DetectStart returns how many
                // devices it added.
                form.ND400DetectAddrStart = HostOrder("127.0.0.231");
                form.ND400DetectAddrEnd = HostOrder("127.0.0.236");
                // Only 233 is an ND400 recorder, so exactly one row appears.
                Assert.Equal(1, form.ND400DetectStart());
                ListViewItem rec = form.List.Items.Cast<ListViewItem>().Single();
                Assert.Equal("127.0.0.233", rec.SubItems[1].Text);
                Assert.Equal("admin", ((DeviceInfoBasic)rec.Tag).UserName);
                form.Dispose();
            }
        }

        // Job 3: add an address range (a listed address is skipped), a bad address is refused with its
        // message, edit the login of a device, delete one with confirmation.
        [Fact]
        public void Job3_AddRangeEditDelete_BadAddressRefused()
        {
            // One step per dialog, taken in the order the dialogs open. Dequeue runs before the
            // step's body, so a dialog opened from inside a step takes the next step.
            Queue<Func<Form, DialogResult?>> steps = new Queue<Func<Form, DialogResult?>>(new Func<Form, DialogResult?>[] {
                f => FillDevice(f, "127.0.0.232", null, "admin"),
                f => FillDevice(f, "127.0.0.231", "127.0.0.233", "admin"),
                f => { FillDevice(f, "0.0.0.9", null, "admin"); return DialogResult.Cancel; },
                f => DialogResult.OK,                   // the error message
                f => FillDevice(f, "127.0.0.232", null, "root"),
                f => DialogResult.Yes,                  // delete?
                f => DialogResult.No });                // save the list?
            using (TestMainForm form = new TestMainForm())
            using (Answerer answerer = new Answerer(f => steps.Dequeue()(f)))
            {
                form.Show();
                // The first Add lists 232. The second adds 231 to 233 but skips 232, which is
                // already listed, giving the order checked below.
                form.Add();
                form.Add();
                Assert.Equal(new[] { "127.0.0.232", "127.0.0.231", "127.0.0.233" }, form.List.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                form.Add();
                Assert.Equal(3, form.List.Items.Count);
                // Either of two captions is accepted for that error.
                Assert.True(answerer.Captions.Contains(Answerer.Word(140000002)) || answerer.Captions.Contains(Answerer.Word(110212002)));

                // Only the first row (232) is left selected, so Edit and Delete act on 232.
                form.List.SelectedItems.Cast<ListViewItem>().ToList().ForEach(i => i.Selected = false);
                form.List.Items[0].Selected = true;
                form.Edit();
                // Column 6 shows the user name, and the Tag is updated too.
                Assert.Equal("root", form.List.Items[0].SubItems[6].Text);
                Assert.Equal("root", ((DeviceInfoBasic)form.List.Items[0].Tag).UserName);

                // Answered Yes, so 232 is removed.
                form.Delete();
                Assert.Equal(new[] { "127.0.0.231", "127.0.0.233" }, form.List.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                // Column 0 is the row number, renumbered from 1 after the delete.
                Assert.Equal(1, int.Parse(form.List.Items[0].Text));
                // Closing asks whether to save the changed list, and No is the last step.
                form.Close();
                // An empty queue proves that every expected dialog appeared.
                Assert.Empty(steps);
            }
        }

        // Job 5: each option is saved, and read back by the next start; the ND400 range must lie in
        // this PC's subnet and run upwards.
        [Fact]
        public void Job5_Options_SavedAndReadBack_RangeChecked()
        {
            int errors = 0;
            using (TestMainForm form = new TestMainForm())
            using (Answerer answerer = new Answerer(f =>
                {
                    // Any dialog other than the Option form is a refusal message, so counting them
                    // checks that both bad ranges are refused.
                    if (!(f is Option))
                    {
                        errors++;
                        return DialogResult.OK;
                    }
                    Func<string, Control> c = n => f.Controls.Find(n, true)[0];
                    ((NumericUpDown)c("numProcessNum")).Value = 6;
                    ((CheckBox)c("chkPing")).Checked = true;
                    ((CheckBox)c("chkND400")).Checked = true;
                    c("txtND400Start").Text = "127.0.1.240";                 // outside 127.0.0.1-254
                    c("txtND400End").Text = "127.0.0.250";
                    ((Button)c("btnOK")).PerformClick();
                    c("txtND400Start").Text = "127.0.0.240";
                    c("txtND400End").Text = "127.0.0.230";                   // below the start
                    ((Button)c("btnOK")).PerformClick();
                    c("txtND400End").Text = "127.0.0.250";
                    // txtUser2 is the login that AuthUserIdDef[3] reads back, and it belongs to
                    // the account set back to admin at the end.
                    c("txtUser2").Text = "nxadmin";
                    ((Button)c("btnOK")).PerformClick();
                    // The accepted OK has already closed the form, so nothing is set.
                    return null;
                }))
            {
                form.Show();
                form.OpenOption();
                // Exactly two messages appear, one for each bad range.
                Assert.Equal(2, errors);
                form.Dispose();
            }

            // the next start reads the files anew
            XmlCtrl xml = new XmlCtrl();
            Assert.True(xml.Load(Path.Combine(m_fx.Folder, "AdminConsoleConfig.xml")));
            AuthenticationDataClass auth = new AuthenticationDataClass();
            Assert.True(auth.Load(SharedInstance.AppDataPath));
            FvuFixture.SetStatic("m_sXmlCtrl", xml);
            FvuFixture.SetStatic("m_AuthData", auth);
            using (TestMainForm again = new TestMainForm())
            {
                // Set from the saved options when the new form is built.
                Assert.Equal(6, DeviceCtrl.ExecutiveParallelCount);
                Assert.True(again.ND400Detect);
                Assert.Equal(HostOrder("127.0.0.240"), again.ND400DetectAddrStart);
                Assert.Equal(HostOrder("127.0.0.250"), again.ND400DetectAddrEnd);
                Assert.Equal("nxadmin", again.AuthUserIdDef[3]);
                again.Dispose();
            }
            // Put back so that later tests, which share these objects, keep the default login and
            // no ND400 scan. The parallel count stays at 6.
            auth.RecNX.User = "admin";
            xml.SetXmlText("OptionCommon/ND400Detect", "0");
        }

        // Jobs 6, 7 and 8: the version check reads each device's version; the folder scan picks the
        // newest file of each model (versions compare by number, a version in the parent folder's name
        // counts, other extensions and unknown models are passed over) and checks the devices that are
        // older; Start sends it, the stand-in then reports the new version, the device
        // with another password ends as an error, and the result log is written.
        [Fact]
        public void Job6To8_VersionCheck_FolderScan_StartUpdate()
        {
            // The expected picks are NP304_V1.20.img and V2.30/SW155_fw.img. Every other file
            // loses on version, extension or model.
            string fw = Path.Combine(m_fx.Folder, "fw");
            Directory.CreateDirectory(Path.Combine(fw, "old"));
            Directory.CreateDirectory(Path.Combine(fw, "V2.30"));
            File.WriteAllText(Path.Combine(fw, "NP304_V1.20.img"), "np304 1.20");
            File.WriteAllText(Path.Combine(fw, "old", "NP304_V1.05.img"), "np304 1.05");
            File.WriteAllText(Path.Combine(fw, "SW155_V2.10.img"), "sw155 2.10");
            File.WriteAllText(Path.Combine(fw, "V2.30", "SW155_fw.img"), "sw155 2.30");
            File.WriteAllText(Path.Combine(fw, "NP304_V1.3.img"), "minor 3 is below minor 20");
            File.WriteAllText(Path.Combine(fw, "NP304_V9.99.bin"), "not a firmware file");
            File.WriteAllText(Path.Combine(fw, "XX999_V9.00.img"), "unknown model");

            // No answers the offer after the search; this is switched to Yes before Delete below.
            DialogResult confirm = DialogResult.No;
            using (TestMainForm form = new TestMainForm())
            using (Answerer answerer = new Answerer(f => IsConfirm(f) ? confirm : DialogResult.OK))
            {
                form.Show();
                form.Search();
                Answerer.PumpUntil(() => answerer.Captions.Contains(Answerer.Word(110211010)));
                Answerer.Settle();
                // Devices of other stand-ins on this machine are left out of the run.
                foreach (ListViewItem item in form.List.Items)
                {
                    // Every row not in Ours is selected, including 236 and the devices of other
                    // stubs.
                    item.Selected = !Ours.Contains(item.SubItems[1].Text);
                }
                confirm = DialogResult.Yes;
                // Delete is only called when something is selected.
                if (0 < form.List.SelectedItems.Count)
                {
                    form.Delete();
                }
                form.Click("btnVersionCheck");
                // Waits for 235 to read 1.30 and for 234, whose login fails, to get text in column
                // 10.
                Answerer.PumpUntil(() => "1.30" == form.Row("127.0.0.235").SubItems[4].Text && form.Row("127.0.0.234").SubItems[10].Text != string.Empty);
                // 234 shows no version, since its password differs from the default login.
                Assert.Equal(string.Empty, form.Row("127.0.0.234").SubItems[4].Text);
                Assert.Equal("2.05", form.Row("127.0.0.232").SubItems[4].Text);
                // Column 5 holds the serial from the stub's config.
                Assert.Equal("F0231", form.Row("127.0.0.231").SubItems[5].Text);

                form.ScanFolder(fw);
                Assert.Equal(Path.Combine(fw, "NP304_V1.20.img"), form.Row("127.0.0.231").SubItems[9].Text);
                Assert.Equal(Path.Combine(fw, "V2.30", "SW155_fw.img"), form.Row("127.0.0.232").SubItems[9].Text);
                // "-" marks a device with no file, here the ND400 recorder.
                Assert.Equal("-", form.Row("127.0.0.233").SubItems[9].Text);
                // 1.10 and 2.05 are older than the files, 1.30 is newer, the recorder has no file
                Assert.Equal(new[] { true, true, false, true, false }, Ours.Select(a => form.Row(a).Checked));
                // With a folder scanned and rows checked, Start is enabled.
                Assert.True(form.StartButton.Enabled);

                form.StartChecked();
                // The wait ends when 231 shows 1.20 and 234's row turns red for its failed login.
                Answerer.PumpUntil(() => "1.20" == form.Row("127.0.0.231").SubItems[4].Text && form.Row("127.0.0.234").ForeColor == System.Drawing.Color.Red);
                // XDG_DESKTOP_DIR points here, and at least two .log files must be written under
                // it.
                Answerer.PumpUntil(() => Directory.Exists(Path.Combine(m_fx.Folder, "Desktop")) && Directory.GetFiles(Path.Combine(m_fx.Folder, "Desktop"), "*.log", SearchOption.AllDirectories).Length >= 2);
                // The stub's own record shows that 232 now runs 2.30, while 234 and the unchecked
                // recorder keep their versions.
                Assert.Equal("2.30", m_fx.Host.Devices.Single(d => d.Address.ToString() == "127.0.0.232").Version);
                Assert.Equal("1.10", m_fx.Host.Devices.Single(d => d.Address.ToString() == "127.0.0.234").Version);
                Assert.Equal("3.20", m_fx.Host.Devices.Single(d => d.Address.ToString() == "127.0.0.233").Version);
                form.Dispose();
            }
        }

        // A device entered with Add is updated by Start, and its row shows the new version.
        [Fact]
        public void AddedDevice_Start_ShowsNewVersion()
        {
            string fw = Path.Combine(m_fx.Folder, "fwAdded");
            Directory.CreateDirectory(fw);
            // 236 runs 1.10, so this 1.30 file is newer and the scan checks its row.
            File.WriteAllText(Path.Combine(fw, "NP304_V1.30.img"), "np304 1.30");
            using (TestMainForm form = new TestMainForm())
            using (Answerer answerer = new Answerer(f => f is AcDeviceInfoForm ? FillDevice(f, "127.0.0.236", null, "admin") : DialogResult.OK))
            {
                form.Show();
                form.Add();
                form.ScanFolder(fw);
                form.StartChecked();
                // Waits for the new version in the row and for a dialog captioned with word
                // 130000115.
                Answerer.PumpUntil(() => "1.30" == form.Row("127.0.0.236").SubItems[4].Text && answerer.Captions.Contains(Answerer.Word(130000115)));
                // The stub confirms that the device itself now reports 1.30.
                Assert.Equal("1.30", m_fx.Host.Devices.Single(d => d.Address.ToString() == "127.0.0.236").Version);
                form.Dispose();
            }
        }

        // Job 9: send-camera mode loads the handed-over (encrypted) list and removes it; Clear empties
        // the screen; Close asks to save a changed list, and Cancel keeps the window open.
        [Fact]
        public void Job9_SendCameraMode_Clear_CloseAsksToSave()
        {
            string file = Path.Combine(SharedInstance.AppDataPath, "send.fvu");
            // The list is written encrypted, the form that send-camera mode reads.
            DeviceInfoBasicCsv csv = new DeviceInfoBasicCsv();
            csv.Encryption = true;
            Assert.True(csv.IsSuccess(csv.Save(file, Ours.Take(2).Select(a => new DeviceInfoBasic { IpAddress = IPAddress.Parse(a), HttpPort = 80, UserName = "admin", Password = "Cam12345" }).ToArray())));

            // One answer per dialog, in order; an empty queue at the end proves that no dialog was
            // missed or added.
            Queue<Func<Form, DialogResult?>> answers = new Queue<Func<Form, DialogResult?>>(new Func<Form, DialogResult?>[] {
                f => DialogResult.No,                   // version check now?
                f => DialogResult.Yes,                  // clear?
                f => FillDevice(f, "127.0.0.231", null, "admin"),
                f => DialogResult.Cancel,               // save the changed list? (first close)
                f => DialogResult.No });                // (second close)
            using (TestMainForm form = new TestMainForm())
            using (Answerer answerer = new Answerer(f => answers.Dequeue()(f)))
            {
                // Set before Show. After the first dialog, the two devices are listed and the file
                // is gone.
                form.SendCamModeOn(file);
                form.Show();
                Answerer.PumpUntil(() => 1 == answerer.Captions.Count);     // version check now?
                Assert.Equal(2, form.List.Items.Count);
                Assert.False(File.Exists(file));
                // Clear is hidden in this mode, so ClearAll is reached by reflection.
                Assert.False(form.Controls.Find("btnClear", true)[0].Visible);

                // Set to "x", so the reset to word 110000002 below can only come from ClearAll.
                form.Field<Label>("lblSWFolder").Text = "x";
                // Answered Yes, ClearAll returns true and empties the list.
                Assert.True((bool)typeof(MainForm).GetMethod("ClearAll", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null));
                Assert.Empty(form.List.Items);
                Assert.Equal(Answerer.Word(110000002), form.Field<Label>("lblSWFolder").Text);

                // Adding a device changes the list, so Close asks whether to save it.
                form.Add();
                // The first Close is answered Cancel and the window stays visible; the second,
                // answered No, closes it.
                form.Close();
                Assert.True(form.Visible);
                form.Close();
                Assert.False(form.Visible);
                Assert.Empty(answers);
            }
        }

        // Batch and individual mode: the file panel opens for individual mode, and Start needs a file
        // there as it needs a folder in batch mode.
        [Fact]
        public void BatchAndIndividualMode_SwitchPanelAndStart()
        {
            using (TestMainForm form = new TestMainForm())
            using (Answerer answerer = new Answerer(f => f is AcDeviceInfoForm ? FillDevice(f, "127.0.0.231", null, "admin") : DialogResult.No))
            {
                form.Show();
                form.Add();
                // The file panel and the list panel's top are kept so the shift can be measured.
                Panel choice = form.Field<Panel>("panelChoice");
                int listTop = form.Field<Panel>("panel2").Top;
                Assert.False(choice.Visible);
                // Batch mode needs an existing folder and at least one device for Start to be
                // enabled.
                form.Field<Label>("lblSWFolder").Text = m_fx.Folder;
                form.Click("rbBatch");
                // Start's state is recomputed from the count.
                form.ChangedDeviceInfoCount(1);
                Assert.True(form.StartButton.Enabled);

                // Individual mode shows the panel, pushes the list down by the panel's height and
                // disables Start until a file is chosen.
                form.Click("rbChoice");
                Assert.True(choice.Visible);
                Assert.Equal(listTop + choice.Height, form.Field<Panel>("panel2").Top);
                Assert.False(form.StartButton.Enabled);

                // Back in batch mode, the panel hides, the list returns to its place and Start is
                // enabled again with the same folder.
                form.Click("rbBatch");
                Assert.False(choice.Visible);
                Assert.Equal(listTop, form.Field<Panel>("panel2").Top);
                Assert.True(form.StartButton.Enabled);
                form.Dispose();
            }
        }
    }
}
