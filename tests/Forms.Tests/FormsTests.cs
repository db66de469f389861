/*
 * Exercises the shared WinForms parts of the admin console on one thread. Setup loads the English
 * word file found beside the forms assembly and opens a log in the temp folder. Small subclasses
 * then expose the protected controls and checks of the device dialog and the device-list window.
 * Dialog tests type into the address and port boxes, run the base input check, and read back both
 * the error code and the control it blames. List tests add rows, change check states or results,
 * and read the addresses the window would act on. Further tests cover the row comparer, the paired
 * user and password boxes, each progress form style and the error-information form.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcForms;
using Xunit;

// Forms are made on one thread at a time, as in the tools.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Forms.Tests
{
    /// <summary>
    /// Word book and log as the tools set them up before any form is made.
    /// </summary>
    internal static class Setup
    {
        /// <summary>
        /// Set once the word file has been loaded, so later test classes that call Init do not load
        /// it again. The log is checked separately on every call.
        /// </summary>
        private static bool s_bDone;

        internal static void Init()
        {
            if (!s_bDone)
            {
                s_bDone = true;
                // The word file is looked up in the folder of the assembly holding CmnForm. That
                // folder comes from the assembly's CodeBase URI, turned into a local path.
                SharedInstance.Wording.LoadFile((int)WordingCtrl.LanguageType.English,
                    Path.Combine(Path.GetDirectoryName(new Uri(typeof(CmnForm).Assembly.CodeBase).LocalPath), "words_Common.csv"));
            }
            // Only a missing log is replaced, so a log already set up by another test class in
            // this process is kept.
            if (SharedInstance.AppLog == null)
            {
                SharedInstance.AppLog = new AppLogCtrl(Path.Combine(Path.GetTempPath(), "Forms.Tests.log"), false);
            }
        }
    }

    /// <summary>
    /// The device dialog as a tool derives it, with its own check reachable.
    /// </summary>
    internal class DeviceDialog : CmnDeviceInfoForm
    {
        /// <summary>
        /// Fills the user name and password up front, so the tests below only need to set the
        /// address and port boxes before running the check.
        /// </summary>
        public DeviceDialog(ShowStyle style) : base(DeviceTypes.All, style)
        {
            UserName = "admin";
            Password = "password1";
        }

        /// <summary>
        /// Exposes the protected range-start, range-end and HTTP port boxes so tests can type into
        /// them as a user would.
        /// </summary>
        public TextBox From { get { return txtIPv4From; } }
        public TextBox To { get { return txtIPv4To; } }
        public TextBox Http { get { return txtHttpPortNo; } }

        /// <summary>
        /// Returns the base check's code, which is 0 when all entries pass. It also sets
        /// errorControl to the box it blames, which the tests compare by reference.
        /// </summary>
        public int Check(out Control errorControl)
        {
            return CheckInputValues(out errorControl);
        }
    }

    /// <summary>
    /// The device-list window as LogDownload / PropUpload / FirmVerUp derive it.
    /// </summary>
    internal class DeviceListWindow : CmnMainFormWithDeviceList
    {
        public DeviceListWindow()
        {
            // Adds one 60-pixel column, named by its index, for each DeviceListColumn value below
            // NoOfColumn. This makes subitem indexes taken from that enum exist on every row.
            for (int i = 0; i < (int)DeviceListColumn.NoOfColumn; i++)
            {
                lstVwDevices.Columns.Add(i.ToString(), 60);
            }
            Controls.Add(lstVwDevices);
            Controls.Add(chkBxSelAll);
            // Rows are keyed by their IPv4 address as an int. Both Add and Result depend on this
            // map existing before they run.
            m_IPv4ListItemHash = new System.Collections.Generic.Dictionary<int, ListViewItem>();
            // Stored as the colour for rows without error, taken from the list's own text colour.
            m_OkTextColor = lstVwDevices.ForeColor;
            // Tells the base list logic that result code 0 counts as success.
            m_isSucceededDeviceResult = r => 0 == r;
        }

        public ListView List { get { return lstVwDevices; } }
        public CheckBox SelAll { get { return chkBxSelAll; } }

        /// <summary>
        /// Adds a row the way the window's add path does. A DeviceInfoBasic with the given address
        /// and HTTPS flag becomes a row numbered one past the current count. The row is registered
        /// under its int address, and then the base add handler runs as after a real add.
        /// </summary>
        public ListViewItem Add(string ip, bool https)
        {
            DeviceInfoBasic dev = new DeviceInfoBasic();
            dev.IpAddress = System.Net.IPAddress.Parse(ip);
            dev.Https = https;
            ListViewItem item = CreateListViewByDevInfo(lstVwDevices.Items.Count + 1, dev);
            lstVwDevices.Items.Add(item);
            // Dictionary.Add throws on a duplicate key, so adding the same address twice fails
            // here.
            m_IPv4ListItemHash.Add(ConvertIp.ToInt(ip), item);
            btnAdd_Click(this, EventArgs.Empty);
            return item;
        }

        /// <summary>
        /// Parses the TargetDevice member by its name; Enum.Parse throws on an unknown name.
        /// Returns the addresses the base window yields for that choice, in its order.
        /// </summary>
        public string[] Targets(string typ)
        {
            TargetDevice t = (TargetDevice)Enum.Parse(typeof(TargetDevice), typ);
            return GetTargetDeviceInfoCollection(t).Select(d => d.IpAddress.ToString()).ToArray();
        }

        /// <summary>
        /// Builds a device carrying only an address and a result, and hands it to the base logic
        /// for the Result column. The test below shows that a listed address gets the error icon
        /// and an unlisted one is ignored.
        /// </summary>
        public void Result(string ip, int result)
        {
            DeviceInfoBasic dev = new DeviceInfoBasic();
            dev.IpAddress = System.Net.IPAddress.Parse(ip);
            dev.Result = result;
            ApplyResultToDeviceList(dev, (int)DeviceListColumn.Result, r => 0 == r);
        }

        /// <summary>
        /// Recomputes the select-all box from the rows' check states. This is needed after a row's
        /// Checked is changed directly in code.
        /// </summary>
        public void SyncSelAll() { ChangeChkBxSelAll(); }
        /// <summary>
        /// Turns the HTTPS marking on and redraws both the address and the model columns.
        /// </summary>
        public void HttpIcons(bool show) { IsShowHttpIcon = show; ShowIconIPAddrColumn(); ShowIconModelColumn(); }
    }

    public class DeviceInfoDialogTests
    {
        /// <summary>
        /// Each test instance makes sure the words and the log are loaded before any dialog is
        /// built.
        /// </summary>
        public DeviceInfoDialogTests() { Setup.Init(); }

        /// <summary>
        /// A tool's dialog that checks one more entry after the base check, as LogDownload's
        /// DeviceInfoForm does with its telnet port.
        /// </summary>
        private class ToolDialog : DeviceDialog
        {
            /// <summary>
            /// Decides whether the extra check passes; the test flips it between its two clicks.
            /// </summary>
            public bool ExtraValid;
            public ToolDialog() : base(ShowStyle.Entry) { }
            public Button Ok { get { return btnSave; } }
            /// <summary>
            /// Lets the base save run first. Only when the base save accepted the entries
            /// (DialogResult OK) does the extra check run, and it first resets the result to None.
            /// </summary>
            protected override void btnSave_Click(object sender, EventArgs e)
            {
                base.btnSave_Click(sender, e);
                if (this.DialogResult != DialogResult.OK)
                {
                    return;
                }
                // Setting None on a modal form keeps ShowDialog from returning, which is the
                // refusal the test looks for.
                this.DialogResult = DialogResult.None;
                if (!ExtraValid)
                {
                    return;
                }
                this.DialogResult = DialogResult.OK;
            }
        }

        [Fact]
        public void OkKeepsTheDialogOpenUntilEveryCheckPasses()
        {
            using (ToolDialog dlg = new ToolDialog())
            {
                // A valid single start address, so the base check passes and only the extra check
                // decides the outcome.
                dlg.From.Text = "127.0.0.2";
                bool openAfterRefusal = false;
                Timer timer = new Timer();
                timer.Interval = 200;
                int ticks = 0;
                // The timer ticks inside the dialog's own modal loop. The first tick clicks OK
                // while the extra check fails. The second tick records that the dialog is still
                // visible, enables the extra check and clicks OK again, which ends ShowDialog with
                // OK.
                timer.Tick += (s, e) =>
                {
                    ticks++;
                    if (1 == ticks)
                    {
                        dlg.Ok.PerformClick();
                    }
                    else
                    {
                        // Stopped first so that no further tick clicks on a dialog that is
                        // closing.
                        timer.Stop();
                        openAfterRefusal = dlg.Visible;
                        dlg.ExtraValid = true;
                        dlg.Ok.PerformClick();
                    }
                };
                timer.Start();
                Assert.Equal(DialogResult.OK, dlg.ShowDialog());
                Assert.True(openAfterRefusal);
                timer.Dispose();
            }
        }

        [Fact]
        public void RangeGivesEveryAddressAcrossAnOctet()
        {
            using (DeviceDialog dlg = new DeviceDialog(CmnDeviceInfoForm.ShowStyle.Entry))
            {
                dlg.From.Text = "127.0.0.254";
                dlg.To.Text = "127.0.1.1";
                Control err;
                // The range must pass the check first. GetIPv4AddrRange then yields ints, which
                // are turned back into text for the comparison.
                Assert.Equal(0, dlg.Check(out err));
                Assert.Equal(new[] { "127.0.0.254", "127.0.0.255", "127.0.1.0", "127.0.1.1" },
                             dlg.GetIPv4AddrRange().Select(a => ConvertIp.ToString(a)).ToArray());

                // No end address: the one start address.
                dlg.To.Text = string.Empty;
                Assert.Equal(new[] { ConvertIp.ToInt("127.0.0.254") }, dlg.GetIPv4AddrRange());
            }
        }

        [Theory]
        [InlineData("127.0.0", "")]             // too few parts
        [InlineData("224.0.0.1", "")]           // multicast: no device address
        [InlineData("127.0.0.9", "127.0.0.300")]
        [InlineData("127.0.0.9", "127.0.0.8")]  // end before start
        public void BadAddressIsRefusedWithItsMessage(string from, string to)
        {
            using (DeviceDialog dlg = new DeviceDialog(CmnDeviceInfoForm.ShowStyle.Entry))
            {
                dlg.From.Text = from;
                dlg.To.Text = to;
                Control err;
                // All four cases give the same code, so they are told apart only by the control
                // returned.
                Assert.Equal(140000004, dlg.Check(out err));
                // The start box is blamed when the end is empty, and the end box otherwise,
                // including when the end lies below the start.
                Assert.Same(to.Length == 0 ? dlg.From : dlg.To, err);
            }
        }

        [Fact]
        public void EditIgnoresTheRangeEndAndChecksPorts()
        {
            // In Edit style the end box is ignored even when it holds an address below the start,
            // and the range is a single address.
            using (DeviceDialog dlg = new DeviceDialog(CmnDeviceInfoForm.ShowStyle.Edit))
            {
                dlg.From.Text = "127.0.0.9";
                dlg.To.Text = "127.0.0.1";
                Control err;
                Assert.Equal(0, dlg.Check(out err));
                Assert.Single(dlg.GetIPv4AddrRange());

                // 70000 is above the highest TCP port, 65535. The check returns a different code
                // and blames the HTTP box.
                dlg.Http.Text = "70000";
                Assert.Equal(140000003, dlg.Check(out err));
                Assert.Same(dlg.Http, err);
            }
        }
    }

    public class DeviceListTests
    {
        public DeviceListTests() { Setup.Init(); }

        /// <summary>
        /// Builds a bare row with the given column texts and icon index; the row is not added to
        /// any list.
        /// </summary>
        private static ListViewItem Row(int image, params string[] texts)
        {
            ListViewItem item = new ListViewItem(texts);
            item.ImageIndex = image;
            return item;
        }

        [Fact]
        public void ComparerOrdersAddressesAndRowNumbersByValue()
        {
            ListViewItemComparer ip = new ListViewItemComparer(1, SortOrder.Ascending, CmnMainFormWithDeviceList.SortKeyDeviceList.ColumnText);
            Assert.True(ip.Compare(Row(0, "1", "10.0.0.9"), Row(0, "2", "10.0.0.10")) < 0);
            // 192 against 10 in the first octet decides, again by value.
            Assert.True(ip.Compare(Row(0, "1", "192.168.0.1"), Row(0, "2", "10.0.0.1")) > 0);

            // Row numbers are padded to different widths ("  9" when added, "  10" after a delete).
            ListViewItemComparer num = new ListViewItemComparer(0, SortOrder.Descending, CmnMainFormWithDeviceList.SortKeyDeviceList.ColumnText);
            // Sorting is descending by value. 9 is below 10, so "  9" comes after "  10" and
            // Compare returns a positive value despite the different padding.
            Assert.True(num.Compare(Row(0, "  9"), Row(0, "  10")) > 0);

            // By state the icon decides first, the text only between equal icons.
            ListViewItemComparer state = new ListViewItemComparer(0, SortOrder.Ascending, CmnMainFormWithDeviceList.SortKeyDeviceList.DeviceState);
            // Icon 2 against icon 1 gives a positive result even though the texts "1" and "2"
            // point the other way. With equal icons, text "3" after "2" decides.
            Assert.True(state.Compare(Row(2, "1"), Row(1, "2")) > 0);
            Assert.True(state.Compare(Row(1, "3"), Row(1, "2")) > 0);
        }

        [Fact]
        public void SelectAllFollowsTheChecksAndTargetsFollowTheRows()
        {
            using (DeviceListWindow w = new DeviceListWindow())
            {
                ListViewItem a = w.Add("127.0.0.2", true);
                ListViewItem b = w.Add("127.0.0.3", false);
                ListViewItem c = w.Add("127.0.0.4", false);
                Assert.Equal(CheckState.Checked, w.SelAll.CheckState);

                // With one of three rows unchecked and a resync, select-all becomes indeterminate.
                // The checked-devices choice then lists rows a and c in list order.
                b.Checked = false;
                w.SyncSelAll();
                Assert.Equal(CheckState.Indeterminate, w.SelAll.CheckState);
                Assert.Equal(new[] { "127.0.0.2", "127.0.0.4" }, w.Targets("CheckedCheckBox"));
                // For these rows, the version-confirmed choice yields the same addresses as the
                // checked choice.
                Assert.Equal(w.Targets("CheckedCheckBox"), w.Targets("eTARGET_ALL_DEVICE_INFO_VERSION_CONFIRMED"));

                // A row that can never be checked is no enabled target, but still one of all.
                c.BackColor = System.Drawing.Color.LightSteelBlue;
                // Row c is still checked, but the light steel blue background removes it from the
                // enabled targets. AllDevice still counts all three rows.
                Assert.Equal(new[] { "127.0.0.2", "127.0.0.3" }, w.Targets("EnabledDevice"));
                Assert.Equal(3, w.Targets("AllDevice").Length);

                // A failed result marks the row as error and makes it an Error target.
                w.Result("127.0.0.3", 5);
                // Result 5 fails the 0-is-success rule, so row b gets icon index 2 and becomes the
                // only Error target.
                Assert.Equal(2, b.ImageIndex);
                Assert.Equal(new[] { "127.0.0.3" }, w.Targets("Error"));
                w.Result("127.0.0.9", 5);   // not listed: ignored

                w.HttpIcons(true);
                // Only row a was added with HTTPS, so only its font turns bold.
                Assert.True(a.Font.Bold);
                Assert.False(b.Font.Bold);
                // A device whose model is not known yet shows the placeholder word.
                Assert.NotEqual(string.Empty, CmnForm.GetWord(110000002));
                // The assert just before this one rules out a pass where both texts are empty.
                Assert.Equal(CmnForm.GetWord(110000002), b.SubItems[(int)CmnMainForm.DeviceListColumn.ModelName].Text);
            }
        }
    }

    public class UserPassBoxTests
    {
        [Fact]
        public void BoxesTurnGreenOnlyForValidPairs()
        {
            Setup.Init();
            // Each box gets its role through InputTarget, plus its own length limits. The links
            // below let a box re-check itself against its partner.
            TextBoxExtUserPass user = new TextBoxExtUserPass { InputTarget = 0, RequiredMinimum = 5, RequiredMaximum = 32 };
            TextBoxExtUserPass pass = new TextBoxExtUserPass { InputTarget = 1, RequiredMinimum = 8, RequiredMaximum = 32 };
            TextBoxExtUserPass confirm = new TextBoxExtUserPass { InputTarget = 2, RequiredMinimum = 8, RequiredMaximum = 32 };
            // The links run both ways, so a change in either box of a pair can recolour the other.
            user.PairTxtUserPassword = pass;
            pass.PairTxtUserPassword = user;
            pass.PairTxtPassword = confirm;
            confirm.PairTxtPassword = pass;

            user.Text = "oper";
            // "oper" has four characters, one under the user minimum of 5. "operator" has eight
            // and turns the box green.
            Assert.Equal(System.Drawing.Color.LightPink, user.BackColor);
            user.Text = "operator";
            Assert.Equal(System.Drawing.Color.LightGreen, user.BackColor);

            // A password holding the user name is refused.
            pass.Text = "xoperator1";
            // "xoperator1" contains the current user text "operator". It fails even though its
            // length lies within 8 to 32.
            Assert.Equal(System.Drawing.Color.LightPink, pass.BackColor);
            // "secret123" has nine characters and no user name inside it. The retyped box turns
            // green once it matches.
            pass.Text = "secret123";
            confirm.Text = "secret123";
            Assert.Equal(System.Drawing.Color.LightGreen, confirm.BackColor);

            // Changing the password re-checks the retyped one.
            pass.Text = "secret124";
            // The retyped box itself is not edited here. Its turning pink shows that the password
            // box pushes a re-check to its pair.
            Assert.Equal(System.Drawing.Color.LightPink, confirm.BackColor);
        }
    }

    public class ProgressFormTests
    {
        [Theory]
        [InlineData(CmnDefine.ProgressFormStyle.FORM_STYLE_NOT_CANCEL, typeof(ProgressForm))]
        [InlineData(CmnDefine.ProgressFormStyle.NoButtonNoIndicate, typeof(ProgressForm))]
        [InlineData(CmnDefine.ProgressFormStyle.Extra5, typeof(ProgressFormSuspend))]
        [InlineData(CmnDefine.ProgressFormStyle.ModelessProgressBarStyle, typeof(ProgressFormExt))]
        public void EachStyleShowsItsFormAndFollowsTheOwner(CmnDefine.ProgressFormStyle style, Type formType)
        {
            Setup.Init();
            using (DeviceListWindow w = new DeviceListWindow())
            {
                // The owner is shown first, so the progress form is raised over a visible window.
                w.Show();
                w.ShowProgressForm(style, 600116015, 600116014);
                Assert.IsType(formType, w.ProgressFormObj);
                Assert.True(w.ProgressFormObj.Visible);
                Assert.False(w.Enabled);    // the owner waits while the progress form is up

                // Starting from 9990 in a 0 to 10000 range, an increment of 50 percent overshoots,
                // and the position is held at the maximum of 10000.
                w.SetProgressBarRange(0, 10000);
                w.SetProgressBarPos(9990);
                w.ProgressIncrementPercent(50);
                Assert.Equal(10000, w.GetProgressBarPos());

                int ip = ConvertIp.ToInt("127.0.0.5");
                // The device and control calls run for every style, so each form class must accept
                // them. The device's state goes to Executing and then to Failed with a text.
                w.AddDeviceOnProgressForm(eSaDeviceKinds.Camera, 1, ip);
                w.SetProgressMaxDeviceCount(1);
                w.SetDeviceStateOnProgressForm(eSaDeviceKinds.Camera, 1, ip, ProgressForm.DeviceStates.Executing);
                w.SetDeviceStateOnProgressForm(eSaDeviceKinds.Camera, 1, ip, ProgressForm.DeviceStates.Failed, "error");
                w.SetProgressControlText(CmnDefine.eControls.statusMsgText, "start");
                w.EnableControl(CmnDefine.eControls.closeButton, true);
                if (typeof(ProgressFormExt) == formType)
                {
                    // Only for ProgressFormExt, reading DateTimeStart returns the text that was
                    // set through statusMsgText.
                    Assert.Equal("start", w.GetProgressControlText(CmnDefine.eControls.DateTimeStart));
                }

                // Hiding clears ProgressFormObj and enables the owner again.
                w.HideProgressForm();
                Assert.Null(w.ProgressFormObj);
                Assert.True(w.Enabled);
            }
        }
    }

    public class ErrInfoFormTests
    {
        [Fact]
        public void EachErrorIsListedWithItsDevice()
        {
            Setup.Init();
            // Two errors for two addresses. With ShowDetail the form lists them in the order
            // added, with the address as row text and the message in the first subitem.
            ErrorInfoCtrl errInfo = new ErrorInfoCtrl();
            errInfo.Add("127.0.0.2", "timeout");
            errInfo.Add("127.0.0.3", "wrong password");
            using (CmnErrInfoForm form = new CmnErrInfoForm(errInfo, CmnDefine.ErrorInformationFormStyle.ShowDetail))
            {
                form.Show();
                // The list is found by its control name among the form's direct controls.
                ListView list = (ListView)form.Controls["lstVwErrors"];
                Assert.Equal(new[] { "127.0.0.2 timeout", "127.0.0.3 wrong password" },
                             list.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text).ToArray());
            }
        }
    }
}
