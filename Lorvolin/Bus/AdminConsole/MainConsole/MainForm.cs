/*
 * Runs the console's main menu: the constructor ties seven tool buttons to executable names
 * through their Tag, and the shared click handler hides the menu, runs the chosen tool and waits
 * for it to end before showing the menu again. On load it can fetch a version XML over HTTP and
 * offer an update, then fills every caption from word IDs and enables each button only if its
 * executable exists in MainApp.ExePath. In camera-maintenance mode it removes most buttons and
 * keeps a smaller save/restore menu with its own icon, background and size. Separate handlers
 * change the stored login user and open the localized manual and function-list PDFs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.Threading;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using System.Net;
using System.Xml;
using Lorvolin.Bus.AdminConsole.AcCommon;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

using Lorvolin.Bus.AdminConsole.AcForms;
namespace Lorvolin.Bus.AdminConsole.MainConsole
{
    /// <summary>
    /// Form pageClass.
    /// </summary>
    public partial class MainForm : CommonForm
    {

        #region Define
        /// <summary>
        /// Administrator Console exe file name list.
        /// </summary>
        private const String EXE_SYSTEM_ADMIN = "SystemAdmin.exe";
        private const String EXE_PROP_EDITOR = "PropEditor.exe";
        private const String EXE_DOWNLOAD = "PropDownload.exe";
        private const String EXE_UPLOAD = "PropUpload.exe";
        private const String EXE_FIRMWARE_UP = "FirmVerUp.exe";
        private const String EXE_GET_LOG = "LogDownload.exe";
        private const String EXE_CAMERA_SEND = "SendCameraCGI.exe";

        /// <summary>
        /// Adminstrator Console version content xml url.
        /// </summary>
        private const String ADMIN_VERSION_URL = "http://versions.example/Useful_tool/Admin_tool/AdminVersion.xml";

        /// <summary>
        /// The Node Name Top of ProductVersionInfo.
        /// </summary>
        private const String ADMIN_NodeNameTop = "//xml_data/Version/ADMIN";

        /// <summary>
        /// XML filename that has all XML paths.
        /// </summary>
        private const String XML_ADMINCONSOLE_FILENAME = "AdminConsoleConfig.xml";

        /// <summary>
        /// XML pathname that indicates if Admin Console runs in China.
        /// </summary>
        private const String XML_PATH_CH_CHECKFLAG = "CountryIsCh";

        #endregion End of Define



        #region Members (TopLevel Controls)

        /// <summary>
        /// Exe file startup button.
        /// </summary>
        private System.Windows.Forms.Button[] m_btnExes;

        /// <summary>
        /// property editor form
        /// </summary>
        protected SelectPropForm m_selectPropForm = null;

        /// <summary>
        /// Required class member.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Member controls variable.
        /// </summary>
        private System.Windows.Forms.Button btnSystemAdmin;
        private System.Windows.Forms.Button btnEditor;
        private System.Windows.Forms.Button btnChangeUser;
        private System.Windows.Forms.Button btnFirmUp;
        private System.Windows.Forms.Button btnUpload;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Label lblMainTitile;
        private System.Windows.Forms.Button btnDownloadLog;
        private System.Windows.Forms.Button btnCameraSend;
        private Button btnManual;



        #endregion End of Members (TopLevel Controls)

        #region Public function
        /// <summary>
        /// pageClass constructor
        /// </summary>
        public MainForm()
        {
            // Must run first: the arrays below read the buttons that InitializeComponent creates,
            // and they would be null before it.
            this.InitializeComponent();

            #region startup button
            // This array and the exes array are matched by index, so position i of one belongs to
            // position i of the other; btnChangeUser and btnManual are left out because the
            // designer wires their own handlers.
            this.m_btnExes = new System.Windows.Forms.Button[7]
            {
                this.btnSystemAdmin, this.btnCameraSend, this.btnEditor, this.btnDownload, this.btnUpload, this.btnFirmUp, this.btnDownloadLog
            };

            String[] exes = new String[7] 
            {
                EXE_SYSTEM_ADMIN,EXE_CAMERA_SEND, EXE_PROP_EDITOR , EXE_DOWNLOAD, EXE_UPLOAD , EXE_FIRMWARE_UP, EXE_GET_LOG
            };

            for (Int32 i = 0; i < this.m_btnExes.Length; i++)
            {
                this.m_btnExes[i].Click         += new System.EventHandler(ExeButtons_Clicked);
                // The file name stored here is read back in ExeButtons_Clicked to build the launch
                // path and to pick out the property editor.
                this.m_btnExes[i].Tag            = exes[i];
                //Add font.
                this.m_btnExes[i].Font = new Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize + 2);
            }
            #endregion startup button
        }
        #endregion End of Public function

        #region start exe
        /// <summary>
        /// main form load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            //Check product version.
            string versionCheck = string.Empty;

            // Only the value "1" turns on the online version check; any other value skips it.
            MainApp.ConfigXml.GetXmlText("VersionCheck", ref versionCheck);
            if (versionCheck == "1")
            {
                string appVersion = string.Empty;
                string getVersion = string.Empty;

                // A false result means the remote version is newer, and only then is the update
                // dialog shown with both version strings.
                if (!ProductVersionCheck(ref appVersion, ref getVersion))
                {
                    VersionUpForm verUpForm = new VersionUpForm(getVersion, appVersion);
                    if (DialogResult.OK == verUpForm.ShowDialog())
                    {
                        verUpForm.Dispose();
                    }
                }
            }


            // The word text is a format string whose placeholder receives the running product
            // version.
            this.Text = string.Format(MainApp.WordCtrl.GetWord((Int32)eWordIDs.lblMenuPSSCTWithVersion), Application.ProductVersion);
            SharedInstance.AppVersion = Application.ProductVersion;

            this.lblMainTitile.Text = MainApp.WordCtrl.GetWord((Int32)eWordIDs.lblAppNamePSSCT);
            this.lblMainTitile.Font = new Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize + 4);

            this.btnSystemAdmin.Text = MainApp.WordCtrl.GetWord((Int32)eWordIDs.lblMenuIPAddrSetting);
            this.btnEditor.Text = MainApp.WordCtrl.GetWord((Int32)eWordIDs.lblMenuConfigRecorder);
            this.btnDownload.Text = MainApp.WordCtrl.GetWord((Int32)eWordIDs.lblMenuDLConfigFiles);
            this.btnUpload.Text = MainApp.WordCtrl.GetWord((Int32)eWordIDs.lblMenuULConfigFiles);
            this.btnFirmUp.Text = MainApp.WordCtrl.GetWord((Int32)eWordIDs.lblMenuFirmwareVerup);
            this.btnDownloadLog.Text = MainApp.WordCtrl.GetWord((Int32)eWordIDs.lblMenuDLConfigAndLog);
            this.btnChangeUser.Text = MainApp.WordCtrl.GetWord((int)eWordIDs.lblMenuChangeLoginUser);

            this.btnCameraSend.Text = MainApp.WordCtrl.GetWord((Int32)eWordIDs.lblMenuConfigDeices);
            this.btnManual.Text = MainApp.WordCtrl.GetWord((Int32)eWordIDs.lblMenuReferManual);

            String mode = string.Empty;
            MainApp.ConfigXml.GetXmlText("CamMaintenance", ref mode);
            // A CamMaintenance value of "1" switches to the reduced maintenance menu, and any
            // other value builds the full menu in the else branch.
            if (mode == "1")
            {
                // Removing the controls, instead of disabling them, takes them off the form, so
                // the smaller client size set below leaves no hidden gaps.
                this.Controls.Remove(this.btnEditor);
                this.Controls.Remove(this.btnDownloadLog);
                this.Controls.Remove(this.btnFirmUp);
                this.Controls.Remove(this.btnSystemAdmin);
                this.Controls.Remove(this.btnChangeUser);
                this.Controls.Remove(this.btnCameraSend);
                this.Text = string.Format(MainApp.WordCtrl.GetWord((Int32)eWordIDs.lblMenuCamMaintainWithVersion), Application.ProductVersion);

                this.lblMainTitile.Text = MainApp.WordCtrl.GetWord((Int32)eWordIDs.lblMenuCameraMaintainance);
                this.btnDownload.Text = MainApp.WordCtrl.GetWord((Int32)eWordIDs.lblMenuSaveSettings);
                this.btnUpload.Text = MainApp.WordCtrl.GetWord((Int32)eWordIDs.lblMenuRestoreSettings);

                // Only the two buttons still on the form are checked for their executables.
                this.ExistsExes(EXE_DOWNLOAD, btnDownload);
                this.ExistsExes(EXE_UPLOAD, btnUpload);
                // Moved to the top of the smaller form, because their designer positions sit
                // outside the 419 by 241 client area.
                this.btnDownload.Location = new Point(20, 53);
                this.btnUpload.Location = new Point(20, 96);

                // Icon and background come from resources embedded in the executing assembly,
                // looked up by their manifest names.
                var resource = Assembly.GetExecutingAssembly();
                var icon = new Icon(resource.GetManifestResourceStream("MainConsole.images.multi-setup.ico"));
                this.Icon = icon;

                var backimage = new Bitmap(resource.GetManifestResourceStream("MainConsole.images.03-menubase.gif"));
                this.BackgroundImage = backimage;
                this.ClientSize = new Size(419, 241);
            }
            else
            {
                // Each button is enabled only if its executable exists in MainApp.ExePath.
                this.ExistsExes(EXE_SYSTEM_ADMIN, btnSystemAdmin);
                this.ExistsExes(EXE_PROP_EDITOR, btnEditor);
                this.ExistsExes(EXE_DOWNLOAD, btnDownload);
                this.ExistsExes(EXE_UPLOAD, btnUpload);
                this.ExistsExes(EXE_FIRMWARE_UP, btnFirmUp);
                this.ExistsExes(EXE_GET_LOG, this.btnDownloadLog);
                this.ExistsExes(EXE_CAMERA_SEND, this.btnCameraSend);
            }
        }

        /// <summary>
        /// Exe button file startup function
        /// </summary>
        private void ExeButtons_Clicked(object sender, EventArgs e)
        {
            // The position is saved so the menu comes back where it was, even if it moves while
            // hidden.
            int nLeft = this.Left;
            int nTop = this.Top;

            this.Visible = false;
            // Lets the window system take the menu away before the UI thread waits for the tool.
            Application.DoEvents();

            System.Windows.Forms.Button btnSrc = (System.Windows.Forms.Button)sender;

            // The launch path is the Tag's file name under MainApp.ExePath.
            String strArgs = Path.Combine(MainApp.ExePath, (String)btnSrc.Tag);

            // The property editor is not launched as a process; SelectPropForm is shown modally
            // and given the path instead.
            if((String)btnSrc.Tag == EXE_PROP_EDITOR)
            {
                m_selectPropForm = new SelectPropForm(strArgs);
                m_selectPropForm.ShowDialog();
            }
            else
            { 
                // Join blocks the UI thread until LaunchExe returns, and LaunchExe waits for the
                // tool to exit, so the menu stays hidden for the tool's whole run.
                Thread newThread = new Thread(this.LaunchExe);
                newThread.Start(strArgs);
                newThread.Join();
            }

            this.Left = nLeft;
            this.Top = nTop;
            this.Visible = true;
        }

        /// <summary>
        /// launch exe
        /// </summary>
        /// <param name="parm"></param>
        private void LaunchExe(Object parm)
        {
            String strExePath = (String)parm;

            // The tool receives two arguments separated by a space: the logging flag, then the
            // language, both as their ToString text.
            Process exeProc = Process.Start(strExePath, MainApp.EnableLogging.ToString() + " " + MainApp.Language.ToString());

            MainApp.AppLog.Write("Starting : OtherApp-> Path [" + strExePath + "]");
            MainApp.AppLog.Write("Starting : OtherApp-> Param [" + MainApp.EnableLogging.ToString() + " " + MainApp.Language.ToString() + "]");

            // Waiting here is what makes the caller's Join last until the tool exits; Close then
            // releases the process handle.
            exeProc.WaitForExit();
            exeProc.Refresh();
            exeProc.Close();
        }
        /// <summary>
        /// for developer
        /// changer app user.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChangeUser_Click(object sender, EventArgs e)
        {

            // The stored credentials are loaded from SharedInstance.AppDataPath and later saved
            // back there.
            AuthenticationDataClass authData = new AuthenticationDataClass();
            authData.Load(SharedInstance.AppDataPath);

            String currentPassword = authData.PSSCT.Password;

            // The dialog receives the current password and the word ID to use for its title.
            ChangeAppAccountForm changeAppAcc = new ChangeAppAccountForm(currentPassword, (Int32)eWordIDs.lblTitleChangeLoginUser);
            changeAppAcc.Icon = global::MainConsole.Properties.Resources.AC;
            // On Cancel nothing is written, so the stored user and password stay the same.
            if(DialogResult.Cancel == changeAppAcc.ShowDialog())
            {
                changeAppAcc.Dispose();
                return;
            }


            // Both user name and password are replaced together before one save.
            authData.PSSCT.User = changeAppAcc.NewUserName;
            authData.PSSCT.Password = changeAppAcc.NewPassword;

            authData.Save(SharedInstance.AppDataPath);

            changeAppAcc.Dispose();
        }

        /// <summary>
        /// existance of exe file
        /// </summary>
        /// <param name="exeName"></param>
        /// <param name="buttonObj"></param>
        private void ExistsExes(String exeName, Button buttonObj)
        {
            // The path is built by joining ExePath and the name with a backslash; the button's
            // Enabled state simply follows whether the file exists.
            if (File.Exists(MainApp.ExePath + "\\" + exeName))
            {
                buttonObj.Enabled = true;
            }
            else
            {
                buttonObj.Enabled = false;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // English is the default and is kept for any destination type that the switch does not
            // handle.
            Int32 nWordIdMan = (Int32)eWordIDs.defManualPdfFile_en;
            Int32 nWordIdFunc = (Int32)eWordIDs.defFuncListPdfFile_en;

            switch (SharedInstance.CountryDestinationType)
            {
                case SystemAdmin.CountryDestinationTypes.J:
                    nWordIdMan = (Int32)eWordIDs.defManualPdfFile_ja;
                    nWordIdFunc = (Int32)eWordIDs.defFuncListPdfFile_ja;
                    break;

                case SystemAdmin.CountryDestinationTypes.CH:
                    {
                        // The China case reloads AdminConsoleConfig.xml from
                        // SharedInstance.DataPath; if loading fails, the exception is thrown
                        // before the try block and leaves this handler.
                        if (!MainApp.ConfigXml.Load(Path.Combine(SharedInstance.DataPath, XML_ADMINCONSOLE_FILENAME)))
                        { 
                            throw new AdminConsoleException(5);
                        }

                        String sCheckFlag = String.Empty;
                        // Chinese files are used only when CountryIsCh is read and equals "1"; a
                        // CH destination without that flag keeps the English files.
                        if (MainApp.ConfigXml.GetXmlText(XML_PATH_CH_CHECKFLAG, ref sCheckFlag) && !String.IsNullOrEmpty(sCheckFlag) && sCheckFlag == "1")
                        { 
                            nWordIdMan = (Int32)eWordIDs.defManualPdfFile_zh;
                            nWordIdFunc = (Int32)eWordIDs.defFuncListPdfFile_zh;
                        }
                    }
                    break;
            }

            // Each word text is a base file name: if it were "Guide", the path would be
            // DataPath\Manual\Guide.pdf.
            String sManual = MainApp.WordCtrl.GetWord(nWordIdMan) + ".pdf";
            String sFunc = MainApp.WordCtrl.GetWord(nWordIdFunc) + ".pdf";
            String sManualPath = Path.Combine(SharedInstance.DataPath, "Manual");
            sManual = Path.Combine(sManualPath, sManual);
            sFunc = Path.Combine(sManualPath, sFunc);

            try
            {
                // Starting a document path opens it in the application registered for PDFs.
                if (System.IO.File.Exists(sManual))
                {
                    System.Diagnostics.Process.Start(sManual);
                }
                else
                {
                    String lbl = MainApp.WordCtrl.GetWord((Int32)eWordIDs.lblStartupError);
                    String msg = MainApp.WordCtrl.GetWord((Int32)eWordIDs.msgErrLaunchApp);

                    MainApp.MainForm.ShowErrMsg(msg, lbl);
                }

                // The function list is tried on its own, so a missing manual only shows an error
                // and does not stop this second file from opening.
                if (System.IO.File.Exists(sFunc))
                {
                    System.Diagnostics.Process.Start(sFunc);
                }
                else
                {
                    String lbl = MainApp.WordCtrl.GetWord((Int32)eWordIDs.lblStartupError);
                    String msg = MainApp.WordCtrl.GetWord((Int32)eWordIDs.msgErrLaunchApp);

                    MainApp.MainForm.ShowErrMsg(msg, lbl);
                }
            }
            catch
            {
                // Any exception from either start shows the same startup error as a missing file.
                String lbl = MainApp.WordCtrl.GetWord((Int32)eWordIDs.lblStartupError);
                String msg = MainApp.WordCtrl.GetWord((Int32)eWordIDs.msgErrLaunchApp);

                MainApp.MainForm.ShowErrMsg(msg, lbl);
            }
        }

        /// <summary>
        /// Returns true when the installed version is current or the check cannot be completed, and
        /// false only when the remote ADMIN version is numerically newer; both version strings are
        /// passed back through the ref parameters.
        /// </summary>
        private bool ProductVersionCheck(ref string appVersion, ref string getVersion)
        {
            bool check = true;

            // The stream and reader are closed in finally, including after the early return inside
            // the try.
            WebClient client  = new WebClient();
            Stream st = null;
            StreamReader sr = null;

            appVersion = System.Windows.Forms.Application.ProductVersion;
            
            try
            {
                // The address may be set in the config (VersionCheckUrl).
                String strUrl = ADMIN_VERSION_URL;
                MainApp.ConfigXml.GetXmlText2("VersionCheckUrl", ref strUrl);
                st = client.OpenRead(strUrl);
                // The "unicode" encoding name is UTF-16 little endian, so the remote XML is
                // decoded as UTF-16.
                Encoding enc = Encoding.GetEncoding("unicode");
                sr = new StreamReader(st, enc);

                String strXmlPlText = sr.ReadToEnd();

                StringReader stXmlReader = new StringReader(strXmlPlText);

                XmlDocument xmlAdminVersion = new XmlDocument();
                // With no resolver, loading does not fetch external DTDs or entities.
                xmlAdminVersion.XmlResolver = null;
                xmlAdminVersion.Load(stXmlReader);

                // If the ADMIN node is missing, SelectSingleNode returns null, reading InnerText
                // throws, and the catch treats the version as current.
                XmlNode xNodeProductVersion = xmlAdminVersion.SelectSingleNode(ADMIN_NodeNameTop);
                
                getVersion = xNodeProductVersion.InnerText;

                string[] versionUpList = appVersion.Split('.');
                string[] getVersionList = getVersion.Split('.');

                // Versions with different part counts are not compared, and the method reports
                // them as current.
                if (versionUpList.Length != getVersionList.Length)
                    return check;

                for (int i = 0; i < versionUpList.Length; i++)
                {
                    // A part that is empty on either side is skipped; a part that is not a number
                    // makes int.Parse throw, which the catch treats as current.
                    if (!string.IsNullOrEmpty(versionUpList[i]) && !string.IsNullOrEmpty(getVersionList[i]))
                    {
                        int target = int.Parse(versionUpList[i]);
                        int getVer = int.Parse(getVersionList[i]);

                        if (target < getVer)
                        {
                            check = false;
                            break;
                        }
                        else if (target > getVer)
                        {
                            check = true;
                            break;
                        }
                    }
                }

            }
            catch (Exception ex)
            { 
                // Network, decoding and parse failures are logged and never block startup; the
                // menu opens as if the version were current.
                MainApp.AppLog.Write(ex.ToString());
                check = true;
            }
            finally
            {
                // The reader is closed before the network stream it wraps.
                if (sr != null) sr.Close();
                if (st != null) st.Close();
            }

            return check;
        }
        #endregion start exe

    }
}
