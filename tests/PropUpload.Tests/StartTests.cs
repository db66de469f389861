/*
 * This test starts the tool the way the main console does. It runs MainConsole.exe as a separate
 * process, points XDG_CONFIG_HOME at a temp folder whose option file selects the loopback card,
 * and calls the non-public static MainApp.Main through reflection. An Application.Idle handler
 * closes every open form once the message loop idles, which ends Main, and records whether
 * MainApp.MainForm was among them. The finally block removes the handler, kills the process and
 * restores the environment even if Main throws.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.PropUpload;
using Xunit;

namespace PropUpload.Tests
{
    /// <summary>
    /// The tool's own start, as the main console launches it: with MainConsole.exe running,
    /// MainApp.Main loads the words and, through SADeviceProperty.CreateStaticVariableData,
    /// the camera word texts of AcDocument, then shows the main window (closed here once idle).
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void StartFillsTheCameraWordTextsAndShowsTheWindow()
        {
            string folder = Path.Combine(Path.GetTempPath(), "PropUploadStart_" + Guid.NewGuid().ToString("N"));
            string configHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
            // The card chosen before: the loopback card.
            Directory.CreateDirectory(Path.Combine(folder, "Lorvolin/AdminConsole2"));
            File.WriteAllText(Path.Combine(folder, "Lorvolin/AdminConsole2/AdminConsoleOption.xml"),
                "<AdminConsoleOption><NetworkSetting><NicNo>0</NicNo><NicName>lo</NicName></NetworkSetting></AdminConsoleOption>");
            // Clearing the text first means the final assertions can only pass if Main filled it.
            SaCamStrData.TXT_12610101 = string.Empty;
            string binFolder = AppDomain.CurrentDomain.BaseDirectory;
            Process console = Process.Start(new ProcessStartInfo("mono", "MainConsole.exe False English") { WorkingDirectory = binFolder, UseShellExecute = false });
            bool shown = false;
            EventHandler closeWhenIdle = (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    shown |= form == MainApp.MainForm;
                    form.Close();
                }
            };
            Application.Idle += closeWhenIdle;
            try
            {
                // Invoke blocks until the message loop ends, which happens when the idle handler
                // closes the forms.
                typeof(MainApp).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new string[] { "False", "English" } });
            }
            finally
            {
                Application.Idle -= closeWhenIdle;
                console.Kill();
                console.Dispose();
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome);
                Directory.Delete(folder, true);
            }

            Assert.True(shown);
            Assert.NotEqual(string.Empty, SaCamStrData.TXT_12610101);
            // The text must equal the word-book entry of the same number.
            Assert.Equal(SharedInstance.Wording.GetWord(12610101), SaCamStrData.TXT_12610101);
        }
    }
}
