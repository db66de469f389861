/*
 * These tests drive the PropUpload main window end to end against a DeviceStubHost that serves the
 * three devices listed in a generated devices.conf. The Fixture is shared by every test in the
 * class, so its folder, desktop variable, log, word book and parallel count are set once, while
 * each test opens and disposes its own Window. Window exposes the form's protected controls and
 * finds rows by IP through each item's Tag. A modal dialog blocks the click that opened it, so
 * Answering polls the open forms from a UI timer and sets their DialogResult, which lets the click
 * return.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.PropUpload;
using Xunit;

namespace PropUpload.Tests
{
    /// <summary>
    /// The device stand-in on 127.0.0.181-183 with a fresh state folder, the word book and log as
    /// MainApp sets them up, and the desktop (where the result log goes) in the temp folder.
    /// </summary>
    public class Fixture : IDisposable
    {
        /// <summary>
        /// A new GUID per fixture means the stub's state folder and saved files never carry over
        /// from an earlier run.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "PropUploadTests_" + Guid.NewGuid().ToString("N"));
        public readonly DeviceStub.DeviceStubHost Host;

        public Fixture()
        {
            Directory.CreateDirectory(Folder);
            // The desktop folder points inside Folder, so the upload result log is written where
            // Job2 searches for it and is deleted along with it.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Path.Combine(Folder, "Desktop"));
            string conf = Path.Combine(Folder, "devices.conf");
            // The tests address devices by these IPs. The .182 device is reached over HTTPS on
            // 18543, and the .189 address used in Job3 is not in this list.
            File.WriteAllLines(conf, new string[]
            {
                "camera   127.0.0.181 18180 0 NP304       1.10 T0181 02-00-00-00-01-81 admin Cam12345",
                "camera   127.0.0.182 18543 1 SW155       2.05 T0182 02-00-00-00-01-82 admin Cam12345",
                "recorder 127.0.0.183 18180 0 MODEL_BOU40 3.20 T0183 02-00-00-00-01-83 rec   Rec12345",
            });
            // This is called before any HTTPS request, such as those Job2 sends to .182.
            ProtocolHttp.ServerCertificateValidationSet();
            // The host reads the conf and keeps each device's state under Folder/state; the tests
            // read a device's stored file through Devices[i].SetupFile.
            Host = DeviceStub.DeviceStubHost.Start(conf, Path.Combine(Folder, "state"));
            SharedInstance.Wording.LoadFile((int)WordingCtrl.LanguageType.English, Path.Combine(SharedInstance.DataPath, "words_Common.csv"));
            SharedInstance.AppLog = new AppLogCtrl(Path.Combine(Folder, "UploadAction.log"), true);
            DeviceCtrl.ExecutiveParallelCount = 4;
        }

        public void Dispose()
        {
            // The host is stopped before the folder is deleted; an IOException from a still-locked
            // file is swallowed so cleanup never fails the test run.
            Host.Stop();
            try
            {
                Directory.Delete(Folder, true);
            }
            catch (IOException)
            {
            }
        }
    }

    /// <summary>
    /// The PropUpload window with its buttons and list reachable, as the user sees them.
    /// </summary>
    internal class Window : MainForm
    {
        public ListView List { get { return lstVwDevices; } }
        public Button Add { get { return btnAdd; } }
        public Button Edit { get { return btnEdt; } }
        public Button Delete { get { return btnDel; } }
        public Button Start { get { return btnStart; } }

        /// <summary>The Start menu's "checked devices" entry.</summary>
        public void StartChecked()
        {
            // Passing CheckedCheckBox limits the run to rows whose checkbox is set, which Job2
            // relies on to leave the recorder untouched.
            callBackPopupMenuOnStartDeviceApproach(TargetDevice.CheckedCheckBox);
        }

        public TargetDeviceInfo Device(string ip)
        {
            // Single throws when no row, or more than one row, has the IP, so every lookup also
            // checks that addresses are unique; a Tag that is not a TargetDeviceInfo throws on the
            // cast.
            return List.Items.Cast<ListViewItem>().Select(i => (TargetDeviceInfo)i.Tag).Single(d => d.IpAddress.ToString() == ip);
        }

        public ListViewItem Row(string ip)
        {
            return List.Items.Cast<ListViewItem>().Single(i => ((DeviceInfoBasic)i.Tag).IpAddress.ToString() == ip);
        }
    }

    public class PropUploadTests : IClassFixture<Fixture>
    {
        private readonly Fixture m_fx;

        public PropUploadTests(Fixture fx)
        {
            m_fx = fx;
        }

        /// <summary>
        /// This fills in only the connection fields the window needs to list and contact a device.
        /// </summary>
        private static DeviceInfoBasic Dev(string ip, int port, string user, string password, bool https)
        {
            DeviceInfoBasic dev = new DeviceInfoBasic();
            dev.IpAddress = IPAddress.Parse(ip);
            dev.HttpPort = port;
            dev.UserName = user;
            dev.Password = password;
            dev.Https = https;
            return dev;
        }

        /// <summary>
        /// The window is shown before the devices are added; with no arguments it opens with an
        /// empty list.
        /// </summary>
        private static Window Open(params DeviceInfoBasic[] devs)
        {
            Window w = new Window();
            w.Show();
            w.AddDeviceInfomations(devs);
            return w;
        }

        /// <summary>
        /// Runs act while a timer answers each modal dialog each time it comes up, then pumps until done() or 30 s.
        /// </summary>
        private static void Answering(Func<Form, bool> answer, Action act, Func<bool> done = null)
        {
            // The set keeps a dialog from being answered again on later ticks while it is still
            // closing.
            HashSet<Form> answered = new HashSet<Form>();
            // A Windows Forms timer ticks on the UI thread, including inside the modal loop of
            // ShowDialog, which is what lets the timer answer a dialog that act() is blocked on.
            using (Timer t = new Timer())
            {
                t.Interval = 100;
                t.Tick += (s, e) =>
                {
                    // A dialog shown again is answered again.
                    answered.RemoveWhere(f => !f.Visible);
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        // When answer returns false, the form is left alone and offered again on
                        // the next tick.
                        if (f.Modal && !answered.Contains(f) && answer(f))
                        {
                            answered.Add(f);
                        }
                    }
                };
                t.Start();
                act();
                Stopwatch sw = Stopwatch.StartNew();
                // If done is null, the method returns as soon as act() returns. Otherwise it pumps
                // messages so background work can post its results, and stops after 30 s so a
                // missing dialog fails an assertion instead of hanging the run.
                while (null != done && !done() && sw.Elapsed < TimeSpan.FromSeconds(30))
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                t.Stop();
            }
        }

        private string SetupFile(int size)
        {
            string path = Path.Combine(m_fx.Folder, Guid.NewGuid().ToString("N") + ".dat");
            byte[] data = new byte[size];
            // Seeding with the size makes the contents repeatable for a given size, while the GUID
            // keeps each file name unique.
            new Random(size).NextBytes(data);
            File.WriteAllBytes(path, data);
            return path;
        }

        [Fact]
        public void Job1_AddEditDeleteThenSaveAndOpen()
        {
            using (Window w = Open())
            {
                // Add a range of two through the device dialog.
                Answering(f =>
                {
                    AcDeviceInfoForm d = (AcDeviceInfoForm)f;
                    // The range from .181 to .183 yields one row per address, which gives the
                    // three rows asserted below.
                    d.IPv4AddrFrom = ConvertIp.ToInt("127.0.0.181");
                    d.IPv4AddrTo = ConvertIp.ToInt("127.0.0.183");
                    d.UserName = "admin";
                    d.Password = "Cam12345";
                    d.DialogResult = DialogResult.OK;
                    return true;
                }, () => w.Add.PerformClick());
                // Column 1 of each row holds the IP text.
                Assert.Equal(new[] { "127.0.0.181", "127.0.0.182", "127.0.0.183" },
                             w.List.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray());

                // Edit the second to HTTPS on its own port.
                w.Row("127.0.0.182").Selected = true;
                Answering(f =>
                {
                    AcDeviceInfoForm d = (AcDeviceInfoForm)f;
                    // The edit dialog opens already filled with the stored password.
                    Assert.Equal("Cam12345", d.Password);
                    d.HttpPortNo = 18543;
                    d.HttpState = true;
                    d.DialogResult = DialogResult.OK;
                    return true;
                }, () => w.Edit.PerformClick());
                Assert.True(w.Device("127.0.0.182").Https);
                // Column 7 shows the HTTP port.
                Assert.Equal("18543", w.Row("127.0.0.182").SubItems[7].Text);

                // Delete the third after the confirmation.
                w.List.SelectedItems.Clear();
                w.Row("127.0.0.183").Selected = true;
                // The only modal dialog here is the delete confirmation, and Yes confirms it.
                Answering(f => { f.DialogResult = DialogResult.Yes; return true; }, () => w.Delete.PerformClick());
                Assert.Equal(2, w.List.Items.Count);

                // Save, and open the file in a new window.
                string list = Path.Combine(m_fx.Folder, "list.csv");
                // Saving and then loading into a second window checks that the port, the HTTPS
                // flag and the password survive the round trip.
                Assert.True(w.SaveDeviceList(list));
                using (Window w2 = Open())
                {
                    Assert.True(w2.LoadDeviceList(list, false));
                    Assert.Equal(2, w2.List.Items.Count);
                    Assert.Equal(18543, w2.Device("127.0.0.182").HttpPort);
                    Assert.True(w2.Device("127.0.0.182").Https);
                    Assert.Equal("Cam12345", w2.Device("127.0.0.181").Password);
                }
            }
        }

        [Fact]
        public void Job2_StartUploadsTheFileToEachCheckedDeviceAndDownloadReturnsIt()
        {
            string file = SetupFile(3000);
            using (Window w = Open(Dev("127.0.0.181", 18180, "admin", "Cam12345", false),
                                   Dev("127.0.0.182", 18543, "admin", "Cam12345", true),
                                   Dev("127.0.0.183", 18180, "rec", "Rec12345", false)))
            {
                // The unchecked recorder is left alone.
                w.Row("127.0.0.183").Checked = false;
                // Devices[2] is the recorder, the third conf line. Its file is captured before the
                // run, with null if it does not exist, so the test can show the run leaves it
                // unchanged.
                string before = File.Exists(m_fx.Host.Devices[2].SetupFile) ? File.ReadAllText(m_fx.Host.Devices[2].SetupFile) : null;
                w.SetSetupFile(file);
                bool completed = false;
                bool errors = false;
                // Every dialog is answered OK. The first one sets completed, which ends the wait,
                // and an error form sets errors.
                Answering(f =>
                {
                    errors |= f is CmnErrInfoForm;
                    f.DialogResult = DialogResult.OK;
                    return completed = true;
                }, () => w.StartChecked(), () => completed);
                Assert.True(completed);
                Assert.False(errors);

                foreach (string ip in new[] { "127.0.0.181", "127.0.0.182" })
                {
                    // Both uploaded rows must show image 1 and an empty column 10, and the device
                    // must hold exactly the uploaded bytes.
                    Assert.Equal(1, w.Row(ip).ImageIndex);
                    Assert.Equal(string.Empty, w.Row(ip).SubItems[10].Text);
                    Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(m_fx.Host.Devices.Single(d => d.Address.ToString() == ip).SetupFile));
                }
                Assert.Equal(before, File.Exists(m_fx.Host.Devices[2].SetupFile) ? File.ReadAllText(m_fx.Host.Devices[2].SetupFile) : null);
                // The unchecked row keeps image index -1, meaning no image was assigned.
                Assert.Equal(-1, w.Row("127.0.0.183").ImageIndex);

                // LogDownload's settings download gives the file back.
                string back = Path.Combine(m_fx.Folder, "back.dat");
                // This calls DeviceCtrl directly over HTTPS to .182, independently of the window,
                // to read the stored file back.
                Assert.True(DeviceCtrl.IsSuccess(DeviceCtrl.DownloadSetupFile(IPAddress.Parse("127.0.0.182"), 18543, "admin", "Cam12345", back, true)));
                Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(back));

                // The result log names the file and each device.
                Assert.Contains(Directory.GetFiles(Path.Combine(m_fx.Folder, "Desktop"), "UploadResult_*.log", SearchOption.AllDirectories),
                                log => File.ReadAllText(log).Contains(file) && File.ReadAllText(log).Contains("127.0.0.181\t"));
            }
        }

        [Fact]
        public void Job3_AbsentDeviceAndWrongPasswordEndAsErrorsWithTheirMessage()
        {
            string file = SetupFile(500);
            // The first device exists but gets a wrong password; .189 has no device behind it.
            using (Window w = Open(Dev("127.0.0.183", 18180, "rec", "wrongpass9", false),
                                   Dev("127.0.0.189", 18180, "admin", "Cam12345", false)))
            {
                w.SetSetupFile(file);
                List<string> shown = null;
                Answering(f =>
                {
                    // When the error form appears, each MainApp.ErrorInfo entry is copied as
                    // "target message". Any other dialog yields an empty list, which also ends the
                    // wait but then fails the count check.
                    shown = (f is CmnErrInfoForm) ? Enumerable.Range(0, MainApp.ErrorInfo.GetCount())
                                      .Select(i => MainApp.ErrorInfo.GetTarget(i) + " " + MainApp.ErrorInfo.GetMessage(i)).ToList() : new List<string>();
                    f.DialogResult = DialogResult.OK;
                    return true;
                }, () => w.StartChecked(), () => null != shown);

                Assert.NotNull(shown);
                Assert.Equal(2, shown.Count);
                // The wrong password must report (401), and the absent device must report
                // ErrConnect in parentheses.
                Assert.Contains(shown, s => s.StartsWith("127.0.0.183 ") && s.Contains("(401)"));
                Assert.Contains(shown, s => s.StartsWith("127.0.0.189 ") && s.Contains("(" + DeviceCtrl.ErrConnect + ")"));
                foreach (string ip in new[] { "127.0.0.183", "127.0.0.189" })
                {
                    Assert.Equal(2, w.Row(ip).ImageIndex);
                    // Column 10 must show ChangeErrorText of the Result stored on the row's
                    // device, and the image must be 2.
                    Assert.Equal(w.ChangeErrorText(w.Device(ip).Result), w.Row(ip).SubItems[10].Text);
                }
            }
        }

        [Fact]
        public void Job4_SendCamModeStartsWithTheHandedOverList()
        {
            string handed = Path.Combine(m_fx.Folder, "handed.dat");
            DeviceInfoBasicCsv csv = new DeviceInfoBasicCsv();
            // The handed-over list is saved encrypted. SendCamModeOn only records it, and the list
            // is loaded when Show runs.
            csv.Encryption = true;
            Assert.True(csv.IsSuccess(csv.Save(handed, new[] { Dev("127.0.0.181", 18180, "admin", "Cam12345", false),
                                                               Dev("127.0.0.182", 18543, "admin", "Cam12345", true) })));
            using (Window w = new Window())
            {
                w.SendCamModeOn(handed);
                w.Show();
                Assert.Equal(2, w.List.Items.Count);
                Assert.True(w.Device("127.0.0.182").Https);
            }
        }

        [Fact]
        public void SendCamModeRefusesAPlainListWithTheLoadError()
        {
            string plain = Path.Combine(m_fx.Folder, "plain.csv");
            DeviceInfoBasicCsv csv = new DeviceInfoBasicCsv();
            // This list is saved without setting Encryption, and the test expects SendCamModeOn to
            // refuse it.
            csv.Save(plain, new[] { Dev("127.0.0.181", 18180, "admin", "Cam12345", false) });
            using (Window w = new Window())
            {
                w.SendCamModeOn(plain);
                bool error = false;
                // With no done condition, Answering returns once Show returns. Any dialog raised
                // during Show sets error, and the list must stay empty.
                Answering(f => error = (f.DialogResult = DialogResult.OK) == DialogResult.OK, () => w.Show());
                Assert.True(error);
                Assert.Equal(0, w.List.Items.Count);
            }
        }

        [Fact]
        public void StartNeedsDevicesAndASettingsFile()
        {
            using (Window w = Open())
            {
                // Start stays disabled until the window has both a settings file and at least one
                // device; the second window has devices but no file.
                w.SetSetupFile(SetupFile(10));
                Assert.False(w.Start.Enabled);
                w.AddDeviceInfomations(new[] { Dev("127.0.0.181", 18180, "admin", "Cam12345", false) });
                Assert.True(w.Start.Enabled);
            }
            using (Window w = Open(Dev("127.0.0.181", 18180, "admin", "Cam12345", false)))
            {
                Assert.False(w.Start.Enabled);
            }
        }

        [Fact]
        public void ListedAddressesAreNotAddedTwiceAndEditRefusesAnotherListedAddress()
        {
            using (Window w = Open(Dev("127.0.0.181", 18180, "admin", "Cam12345", false),
                                   Dev("127.0.0.182", 18180, "admin", "Cam12345", false)))
            {
                // A listed IP is rejected even when its port and credentials differ, so the
                // returned count of added devices is 0.
                Assert.Equal(0, w.AddDeviceInfomations(new[] { Dev("127.0.0.181", 80, "x", "y", false) }));
                Assert.Equal(2, w.List.Items.Count);

                // Editing .182 to .181 gives the duplicate error and the dialog again; then cancel.
                w.Row("127.0.0.182").Selected = true;
                int dialogs = 0;
                bool duplicate = false;
                // The first edit dialog changes the IP to .181, and the duplicate error appears as
                // a form that is not an AcDeviceInfoForm. The edit dialog then reopens and is
                // cancelled, so the row keeps .182.
                Answering(f =>
                {
                    AcDeviceInfoForm d = f as AcDeviceInfoForm;
                    if (null == d)
                    {
                        duplicate = true;
                        f.DialogResult = DialogResult.OK;
                    }
                    else if (1 == ++dialogs)
                    {
                        d.IPv4AddrFrom = ConvertIp.ToInt("127.0.0.181");
                        d.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        d.DialogResult = DialogResult.Cancel;
                    }
                    return true;
                }, () => w.Edit.PerformClick());
                Assert.True(duplicate);
                Assert.Equal(2, dialogs);
                Assert.Equal("127.0.0.182", w.Row("127.0.0.182").SubItems[1].Text);
            }
        }

        [Fact]
        public void ClosingWithUnsavedChangesAsksAndCancelKeepsTheWindow()
        {
            using (Window w = Open())
            {
                Answering(f =>
                {
                    AcDeviceInfoForm d = (AcDeviceInfoForm)f;
                    d.IPv4AddrFrom = ConvertIp.ToInt("127.0.0.181");
                    d.UserName = "admin";
                    d.Password = "Cam12345";
                    d.DialogResult = DialogResult.OK;
                    return true;
                }, () => w.Add.PerformClick());
                bool asked = false;
                // Closing with an unsaved added row raises a question. Cancel must keep the window
                // visible.
                Answering(f => asked = (f.DialogResult = DialogResult.Cancel) == DialogResult.Cancel, () => w.Close());
                Assert.True(asked);
                Assert.True(w.Visible);
            }
        }
    }
}
