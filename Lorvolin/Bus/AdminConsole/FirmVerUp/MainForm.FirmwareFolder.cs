/*
 * Picks a firmware folder, scans it on a worker thread for .img and .tgz update files, and keeps
 * the highest-versioned usable file for each model index in the recorder, camera and decoder
 * tables (m_RecTypeMaxVersion, m_CamTypeMaxVersion, m_DecTypeMaxVersion). After the scan, each
 * found device's row is checked when its model's file is newer than the device firmware, and the
 * row shows that file's path. Cameras needing a two-step update are matched instead against
 * m_V999DeviceList through V999UploadDeviceCtrlProc and CanVersionUpTwoStep, and the match is
 * written back into the camera table. The worker changes rows through Invoke-wrapped methods such
 * as lstVwDevicesCheckForm, which finds a row through m_IPv4ListItemHash. ClearAll and the folder
 * button both reset the tables, because the scan only fills empty slots or raises existing ones.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.FirmVerUp
{
    public partial class MainForm : CmnMainFormWithDeviceList
    {
        /// <summary>表示内容をすべてクリアする</summary>
        private bool ClearAll()
        {
            // 再確認ダイアログ
            if (DialogResult.No == base.ShowConfirmMsg(
                600305209,
                110211010,
                MessageBoxButtons.YesNo,
                MessageBoxDefaultButton.Button2))
            {
                // Button2 makes No the default answer; on No nothing is reset, and false tells the
                // caller the display was kept.
                return false;
            }

            // Every file name, file version and folder label returns to the m_barbar placeholder;
            // lblSWFolder gets it too, so the next folder dialog starts from that text.
            this.lblFileNameSystem.Text = this.m_barbar;
            this.lblFileNameOS.Text = this.m_barbar;
            this.lblFileNameExtend.Text = this.m_barbar;
            this.lblFileVerSystem.Text = this.m_barbar;
            this.lblFileVerOS.Text = this.m_barbar;
            this.lblFileVerExtend.Text = this.m_barbar;
            this.lblSWFolder.Text = this.m_barbar;

            // The per-model file lists are emptied in place and the best-file slots set to null
            // for camera indices 0 to 268, decoder index 0 and recorder indices 0 to 19; a null
            // table or slot is skipped.
            for (int i = 0; i < 269; i++)
            {
                if (m_CamTypeModelList != null)
                {
                    if (m_CamTypeModelList[i] != null)
                    {
                        ArrayList list = (ArrayList)m_CamTypeModelList[i];
                        list.Clear();
                    }
                }
                if (m_CamTypeMaxVersion != null)
                {
                    if (m_CamTypeMaxVersion[i] != null)
                    {
                        m_CamTypeMaxVersion[i] = null;
                    }
                }
            }

            for (int i = 0; i < 1; i++)
            {
                if (m_DecTypeModelList != null)
                {
                    if (m_DecTypeModelList[i] != null)
                    {
                        ArrayList list = (ArrayList)m_DecTypeModelList[i];
                        list.Clear();
                    }
                }
                if (m_DecTypeMaxVersion != null)
                {
                    if (m_DecTypeMaxVersion[i] != null)
                    {
                        m_DecTypeMaxVersion[i] = null;
                    }
                }
            }

            for (int i = 0; i < 20; i++)
            {
                if (m_RecTypeModelList != null)
                {
                    if (m_RecTypeModelList[i] != null)
                    {
                        ArrayList list = (ArrayList)m_RecTypeModelList[i];
                        list.Clear();
                    }
                }
                if (m_RecTypeMaxVersion != null)
                {
                    if (m_RecTypeMaxVersion[i] != null)
                    {
                        m_RecTypeMaxVersion[i] = null;
                    }
                }
            }

            // The list and both lookup dictionaries are cleared together; lstVwDevicesCheckForm
            // finds rows through m_IPv4ListItemHash and turns the row text into an index, so a
            // stale entry would point at a row that no longer exists.
            this.lstVwDevices.Items.Clear();
            base.ExistErrorTerminatedDevices = false;
            m_IPv4ListItemHash.Clear();
            m_MacListItemHash.Clear();
            lblModel.Text = this.m_barbar;

            // The three file browse buttons are enabled again, whatever state they were left in.
            this.btnBrowseFileNameSystem.Enabled = true;
            this.btnBrowseFileNameOS.Enabled = true;
            this.btnBrowseFileNameExtend.Enabled = true;
            // 該当機数の表示を更新する。
            ChangedDeviceInfoCount(this.lstVwDevices.Items.Count);
            // 選択機器数表示を更新する。
            ShowSelectedDeviceCount(this.lstVwDevices.Items.Count);
            // Both the Checked flag and the three-state CheckState are reset, and the box is
            // disabled because no rows are left to select.
            this.chkBxSelAll.Checked = false;
            this.chkBxSelAll.CheckState = CheckState.Unchecked;
            this.chkBxSelAll.Enabled = false;

            // true tells the caller the display and tables were reset.
            return true;
        }

        /// <summary>ファイルエラー時のメッセージ表示</summary>
        private void ShowFileErrorMessage(eErrDetails errorDetailCode)
        {
            // Fallback word ID, used when m_errorWordIdTable has no entry for the detail code; the
            // title word is the same either way.
            int wordId = 140000006;
            if (m_errorWordIdTable.ContainsKey(errorDetailCode))
            {
                wordId = (int)m_errorWordIdTable[errorDetailCode];
            }
            this.ShowErrMsg(wordId, 110212002);
        }

        /// <summary>バージョンアップファイル　OS／拡張領域　選択可否</summary>
        private bool CanSelectVersionUpFileOSorExtend(SystemAdmin.eSaDeviceKinds deviceType, int modelNo)
        {
            bool retFlag = false;
            if (SystemAdmin.eSaDeviceKinds.kindRecoder == deviceType)
            {
                // Only a recorder outside models 2, 10, 11 and 22 may take an OS or extended-area
                // file. For example, recorder model 5 gives true, recorder model 10 gives false,
                // and any non-recorder type gives false.
                if (2 != modelNo &&
                    10 != modelNo &&
                    11 != modelNo &&
                    22 != modelNo)
                {
                    retFlag = true;
                }
            }

            return retFlag;
        }

        private void VersionCheckAfterSearch()
        {

            // Button1 makes Yes the default here, unlike ClearAll; answering No skips the check.
            if (DialogResult.No ==
                base.ShowConfirmMsg(
                170200016,
                110211010,
                 MessageBoxButtons.YesNo,
                 MessageBoxDefaultButton.Button1))
            {
                return;
            }

            // After a search the check covers only EnabledDevice rows.
            this.OnStartVersionCheck(TargetDevice.EnabledDevice);

            return;
        }

        private void btnVersionCheck_Click(object sender, EventArgs e)
        {
            // The button path checks every device, with no confirmation dialog.
            this.OnStartVersionCheck(TargetDevice.AllDevice);
        }

        /// <summary>機　選択</summary>
        public void lstVwDevicesCheckForm(TargetDeviceInfo[] devInfs, int i, bool check)
        {
            // The folder-scan worker calls this, so the call is re-posted to the UI thread with
            // the same arguments and this invocation ends.
            if (InvokeRequired)
            {
                this.Invoke(new lstVwDevicesCheckFormDelegate(lstVwDevicesCheckForm),
                    new object[] { devInfs, i, check });
                return;
            }

            // Rows are keyed by the IPv4 address turned into an integer; a device with no row in
            // the list is ignored.
            if (false == m_IPv4ListItemHash.ContainsKey(ConvertIp.ToInt(devInfs[i].IpAddress)))
            {
                return;
            }
            ListViewItem item = m_IPv4ListItemHash[ConvertIp.ToInt(devInfs[i].IpAddress)];

            // The first column holds the one-based row number, so row text "3" selects Items[2].
            int iNo = int.Parse(item.Text) - 1;
            this.lstVwDevices.Items[iNo].Checked = check;
            // Besides the check mark, the model, MAC (dash-separated), version and serial columns
            // are refreshed from the device info.
            this.lstVwDevices.Items[iNo].SubItems[(int)DeviceListColumn.ModelName].Text = devInfs[i].ModelName;
            this.lstVwDevices.Items[iNo].SubItems[(int)DeviceListColumn.MacAddr].Text = ConvertMAC.ToString(devInfs[i].MacAddr, "-");
            this.lstVwDevices.Items[iNo].SubItems[(int)DeviceListColumn.Version].Text = devInfs[i].Version;
            this.lstVwDevices.Items[iNo].SubItems[(int)DeviceListColumn.SerialNo].Text = devInfs[i].SerialNo;
            string maxVer = string.Empty;
            // In batch mode column 9 shows the full path of the file chosen for the device's
            // model, with the table picked by device type.
            if (rbBatch.Checked)
            {
                FirmVerUpInfo fileItem = null;
                if (devInfs[i].DevType == (int)DeviceCtrl.eDEV_TYPE_ID.DEV_TYPE_ID_CAM)
                {
                    fileItem = (FirmVerUpInfo)m_CamTypeMaxVersion[devInfs[i].ModelNo];
                }
                else if (devInfs[i].DevType == (int)DeviceCtrl.eDEV_TYPE_ID.DEV_TYPE_ID_DEC)
                {
                    fileItem = (FirmVerUpInfo)m_DecTypeMaxVersion[devInfs[i].ModelNo];
                }
                else if (devInfs[i].DevType == (int)DeviceCtrl.eDEV_TYPE_ID.DEV_TYPE_ID_PM)
                {
                    // PM devices share the camera table, indexed by their own model number.
                    fileItem = (FirmVerUpInfo)m_CamTypeMaxVersion[devInfs[i].ModelNo];
                }
                else if (devInfs[i].DevType == (int)DeviceCtrl.eDEV_TYPE_ID.DEV_TYPE_ID_REC)
                {
                    fileItem = (FirmVerUpInfo)m_RecTypeMaxVersion[devInfs[i].ModelNo];
                }
                // A model with no file in the scanned folder shows "-".
                if (fileItem != null)
                {
                    maxVer = fileItem.m_fullPath;
                }
                else
                {
                    maxVer = "-";
                }
            }
            else if (rbChoice.Checked)
            {
                // In choice mode no path is shown; with neither option checked the column is set
                // to an empty string.
                maxVer = "-";
            }

            // Column 9 is the same column TelnetPortNoClear empties.
            this.lstVwDevices.Items[iNo].SubItems[9].Text = maxVer;

        }

        /// <summary>機　選択</summary>
        public void lstVwDevicesOpForm(int i, bool check)
        {
            // Re-posted to the UI thread like lstVwDevicesCheckForm; here i is a direct row index,
            // not an IP lookup.
            if (InvokeRequired)
            {
                this.Invoke(new lstVwDevicesOpFormDelegate(lstVwDevicesOpForm),
                    new object[] { i, check });
                return;
            }


            // An unchecked row gets m_TargetDeviceColor; selecting and then deselecting it leaves
            // it unselected.
            if (check == false)
            {
                this.lstVwDevices.Items[i].Checked = false;
                this.lstVwDevices.Items[i].BackColor = this.m_TargetDeviceColor;
                this.lstVwDevices.Items[i].Selected = true;
                this.lstVwDevices.Items[i].Selected = false;
            }
            else
            {
                // A checked row gets a white background; its check mark is left as it is.
                this.lstVwDevices.Items[i].BackColor = Color.White;
            }

        }

        /// <summary>機　結果欄の表示</summary>
        public void lstVwFileErrForm(int i, int Column, string View)
        {
            // Writes one cell from any thread; callers pass eListViewIndex.ResultMessage to show
            // or clear a per-device result.
            if (InvokeRequired)
            {
                this.Invoke(new lstVwFileErrFormDelegate(lstVwFileErrForm),
                    new object[] { i, Column, View });
                return;
            }

            this.lstVwDevices.Items[i].SubItems[Column].Text = View;
        }

        /// <summary>全機　エラー表示 (チェックを外し、結果欄をエラーにする)</summary>
        public void lstVwFileAllErrForm()
        {
            // Used when a folder holds no firmware or the scan throws; every row loses its check
            // mark and shows the error word.
            if (InvokeRequired)
            {
                this.Invoke(new lstVwFileAllErrFormDelegate(lstVwFileAllErrForm));
                return;
            }

            // The error word is fetched once and shared by all rows.
            string strErr = CmnForm.GetWord(110212002);
            foreach (ListViewItem item in this.lstVwDevices.Items)
            {
                item.Checked = false;
                item.SubItems[(int)eListViewIndex.ResultMessage].Text = strErr;
            }
        }

        /// <summary>検索後　Telnetポート欄 (この画面ではファイル名の欄) を空にする</summary>
        private void TelnetPortNoClear()
        {
            // Re-posted through MethodInvoker, since the method takes no arguments.
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(TelnetPortNoClear));
                return;
            }

            foreach (ListViewItem item in this.lstVwDevices.Items)
            {
                // Column 9 holds the file path on this screen, so emptying it removes paths left
                // from an earlier scan.
                item.SubItems[9].Text = string.Empty;
            }
        }

        /// <summary>
        /// 世代を跨ぐカメラ (二段階のアップデートが要る機種) のファイル選択。
        /// フォルダの最新ファイルが機器の段階に合わなければ、同じ機種の V999 対象ファイルから合うものの最新を選ぶ。
        /// </summary>
        /// <param name="targets">機器一覧</param>
        /// <param name="fileItem">機種の最新ファイル (null: なし)</param>
        /// <param name="i">機器の番号</param>
        /// <param name="nStep">FirmUploadTwoStepModelContentCheck が返した段階</param>
        /// <returns>true: ファイルを選び行にチェックを入れた / false: 合うファイルがない</returns>
        private bool V999UploadDeviceCtrlProc(TargetDeviceInfo[] targets, FirmVerUpInfo fileItem, int i, int nStep)
        {
            // A device with an empty version string stays at 0.0, so any file with a higher major
            // or minor counts as newer in CanVersionUpTwoStep.
            int devMajor = 0;
            int devMinor = 0;
            if (0 < targets[i].Version.Length)
            {
                DeviceCtrl.SplitVersion(targets[i].Version, ref devMajor, ref devMinor);
            }

            FirmVerUpInfo select = null;
            int selMajor = 0;
            int selMinor = 0;
            // The folder's best file goes first, so it wins ties with the V999 candidates: a later
            // item replaces the pick only when it is strictly higher.
            List<FirmVerUpInfo> candidates = new List<FirmVerUpInfo>(m_V999DeviceList);
            if (fileItem != null)
            {
                candidates.Insert(0, fileItem);
            }
            foreach (FirmVerUpInfo item in candidates)
            {
                int fileDevType = -1;
                int fileModelNo = -1;
                // The text before the first underscore in the file name names the model; a name
                // that does not map to a device type and model is skipped.
                if (!DeviceInfoBasic.ChangeModelNo(item.m_fileName.Split('_')[0], ref fileDevType, ref fileModelNo))
                {
                    continue;
                }
                // A file for another model passes only when IsFriendFirmwareType reports that it
                // can be written to the device's model.
                if (fileModelNo != targets[i].ModelNo &&
                    !DeviceCtrl.IsFriendFirmwareType((SystemAdmin.eSaDeviceKinds)fileDevType, fileModelNo, targets[i].ModelNo))
                {
                    continue;
                }

                int fileMajor = 0;
                int fileMinor = 0;
                if (0 < item.m_Version.Length)
                {
                    DeviceCtrl.SplitVersion(item.m_Version, ref fileMajor, ref fileMinor);
                }
                // The step from FirmUploadTwoStepModelContentCheck decides which file versions may
                // go onto this device.
                if (!CanVersionUpTwoStep(nStep, devMajor, devMinor, fileMajor, fileMinor))
                {
                    continue;
                }
                // The highest major wins, then the highest minor. For example, passing candidates
                // at major 4 minor 5 and major 4 minor 12 end with the minor-12 file selected.
                if (select == null || selMajor < fileMajor || (selMajor == fileMajor && selMinor < fileMinor))
                {
                    select = item;
                    selMajor = fileMajor;
                    selMinor = fileMinor;
                }
            }

            // No candidate fits the device's step, so the caller falls back to the ordinary
            // version comparison.
            if (select == null)
            {
                return false;
            }

            // The batch update takes the file of each model from this table.
            m_CamTypeMaxVersion[targets[i].ModelNo] = select;
            // The camera slot for this model now holds the chosen file, so later devices of the
            // same model that read m_CamTypeMaxVersion get it too. The row is then checked and
            // shows that file's path.
            this.lstVwDevicesCheckForm(targets, i, true);
            return true;
        }

        /// <summary>
        /// 新旧世代の書込み可否 (個別選択のファイルチェックと同じ規則)。
        /// 0: G5→RW (2.x 以上は 9.99 のみ), 1: 4.0～4.9 か 1.x～3.x の新しい版, 2: G7→G5 (4.10 以上の新しい版),
        /// 3: G5→G7 (2.x, 3.x), 4: G5→G5.5 (4.0～4.9 の新しい版か 4.10 以上)。9.99 は段階 0 のみ。
        /// </summary>
        private static bool CanVersionUpTwoStep(int nStep, int devMajor, int devMinor, int fileMajor, int fileMinor)
        {
            // Example with device major 1 minor 50, step 0: a file at 9.99 passes as is999, a file
            // at major 1 minor 60 passes as newer, and a file at major 3 minor 0 fails, because
            // majors of 2 and above must be 9.99.
            bool is999 = (fileMajor == 9) && (fileMinor == 99);
            bool is4x = (fileMajor == 4) && (fileMinor >= 0) && (fileMinor <= 9);
            // newer compares major first, then minor; a device at major 4 minor 11 and a file at
            // major 4 minor 12 count as newer.
            bool newer = (devMajor < fileMajor) || ((devMajor == fileMajor) && (devMinor < fileMinor));
            switch (nStep)
            {
                case 0:
                    return (fileMajor >= 2) ? is999 : newer;
                // Step 1: any 4.0 to 4.9 file passes even if not newer; majors 1 to 3 must be
                // newer; major 0, major 4 with minor 10 or more, and majors 5 and up fail.
                case 1:
                    return !is999 && (is4x || ((fileMajor >= 1) && (fileMajor < 4) && newer));
                // Step 2 takes only newer files with major 4 or more outside 4.0 to 4.9; a device
                // at 4.11 accepts 4.12 but not 4.5.
                case 2:
                    return !is999 && !is4x && (fileMajor >= 4) && newer;
                // Step 3 ignores the device version: any major 2 or 3 file passes, and 9.99 fails
                // because 9 is not below 4.
                case 3:
                    return (fileMajor >= 2) && (fileMajor < 4);
                // Step 4: a 4.0 to 4.9 file must be newer; any other file with major 4 or more
                // passes whatever the device runs, except 9.99.
                case 4:
                    return !is999 && (is4x ? newer : (fileMajor >= 4));
                // An unknown step rejects every file.
                default:
                    return false;
            }
        }

        // ソフトウェアフォルダ指定
        private void btnBrowseSWFolder_Click(object sender, EventArgs e)
        {
            // An information message is shown before the folder dialog opens.
            string word = SharedInstance.Wording.GetWord(600118159);
            base.ShowMsg(
                          word,
                          SharedInstance.Wording.GetWord(110211010),
                          MessageBoxButtons.OK,
                          MessageBoxIcon.Asterisk,
                          MessageBoxDefaultButton.Button1);

            // The dialog starts at the current folder label and also shows that text as its
            // description.
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = this.lblSWFolder.Text;
            fbd.SelectedPath = this.lblSWFolder.Text;
            // On Cancel the tables, the label and the list keep their previous contents.
            if (fbd.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // Same table reset as ClearAll. It must run before the scan, because the scan only
            // fills empty slots or raises existing ones, so picks from the previous folder would
            // otherwise survive.
            for (int i = 0; i < 269; i++)
            {
                if (m_CamTypeModelList != null)
                {
                    if (m_CamTypeModelList[i] != null)
                    {
                        ArrayList list = (ArrayList)m_CamTypeModelList[i];
                        list.Clear();
                    }
                }
                if (m_CamTypeMaxVersion != null)
                {
                    if (m_CamTypeMaxVersion[i] != null)
                    {
                        m_CamTypeMaxVersion[i] = null;
                    }
                }
            }

            for (int i = 0; i < 1; i++)
            {
                if (m_DecTypeModelList != null)
                {
                    if (m_DecTypeModelList[i] != null)
                    {
                        ArrayList list = (ArrayList)m_DecTypeModelList[i];
                        list.Clear();
                    }
                }
                if (m_DecTypeMaxVersion != null)
                {
                    if (m_DecTypeMaxVersion[i] != null)
                    {
                        m_DecTypeMaxVersion[i] = null;
                    }
                }
            }

            for (int i = 0; i < 20; i++)
            {
                if (m_RecTypeModelList != null)
                {
                    if (m_RecTypeModelList[i] != null)
                    {
                        ArrayList list = (ArrayList)m_RecTypeModelList[i];
                        list.Clear();
                    }
                }
                if (m_RecTypeMaxVersion != null)
                {
                    if (m_RecTypeMaxVersion[i] != null)
                    {
                        m_RecTypeMaxVersion[i] = null;
                    }
                }
            }


            // フォルダ内ファイルチェック
            this.lblSWFolder.Text = fbd.SelectedPath;

            // The label must hold the new folder before the thread starts, because
            // ThreadFirmwareFolder reads the folder from lblSWFolder.Text. The device array is
            // kept in TargetDeviceInfos and also passed to the thread as its parameter.
            base.TargetDeviceInfos = base.GetTargetDeviceInfoCollection(TargetDevice.AllDevice);

            // The scan and the row updates run off the UI thread; row changes go through the
            // Invoke-wrapped helpers.
            Thread thread = new Thread(ThreadFirmwareFolder);
            thread.Start(base.TargetDeviceInfos);

            // This count refresh runs right after Start, without waiting for the scan; the worker
            // refreshes the count again at its end.
            this.ChangedDeviceInfoCount(this.lstVwDevices.Items.Count);
        }

        protected void ThreadFirmwareFolder(object threadParameter)
        {
            string word = string.Empty;
            try
            {
                // The action-log flag is turned off and the shared error info cleared before the
                // scan. Any existing progress form is disposed first, so only one multi-bar form
                // is shown.
                this.m_SaveActionLogFlg = false;
                MainApp.ErrorInfo.Clear();

                MainApp.MainForm.DisposeProgressForm();
                MainApp.MainForm.ShowProgressForm(
                    CmnDefine.ProgressFormStyle.MultiBar, 600116023, 600116023);

                int sum;

                // Both patterns search every subfolder; .img results come first and .tgz results
                // are appended, and this order decides which of two equal-version files is met
                // first.
                string[] allfolders = Directory.GetFiles(this.lblSWFolder.Text, "*.img", SearchOption.AllDirectories);
                string[] allfolders1 = Directory.GetFiles(this.lblSWFolder.Text, "*.tgz", SearchOption.AllDirectories);
                sum = allfolders.Length + allfolders1.Length;

                int len = allfolders.Length;
                Array.Resize(ref allfolders, len + allfolders1.Length);
                Array.Copy(allfolders1, 0, allfolders, len, allfolders1.Length);

                // With no files the error is shown and every row marked, but the method goes on:
                // the file loop does nothing, and each device with a model name then gets the
                // not-found word.
                if (sum == 0)
                {
                    this.ShowErrMsg(600305213, 110212002);
                    this.lstVwFileAllErrForm();
                }

                // cnt counts table slots filled for the first time, and m_V999DeviceList is
                // rebuilt for this scan. One file can fill slots for several friend models, so the
                // scan, which stops once cnt exceeds 200, can end after fewer than 200 files.
                int cnt = 0;
                m_V999DeviceList = new List<FirmVerUpInfo>();
                for (int i = 0; i < sum; i++)
                {
                    if (cnt > 200)
                    {
                        break;
                    }

                    FirmVerUpInfo item = new FirmVerUpInfo();
                    item.m_fullPath = allfolders[i];
                    item.m_fileName = Path.GetFileName(allfolders[i]);

                    VersionUpFile verUpFile = new VersionUpFile(item.m_fullPath);
                    ResultCheckFirmwareFileName retProp = null;
                    // Each file is first checked as a system update file; a failed check skips it
                    // after the error detail is fetched.
                    int ret = verUpFile.CheckValidFormatVersionUpFile(VersionUpFile.VersionUpFileType.System, ref retProp);

                    if (verUpFile.IsSuccess(ret))
                    {
                        string verinf = string.Empty;
                        string extens = Path.GetExtension(item.m_fileName);
                        // The extension test ignores case, so "FW.TGZ" is handled as a .tgz file.
                        if (0 == string.Compare(".tgz", extens, StringComparison.CurrentCultureIgnoreCase))
                        {
                            // A .tgz file is accepted only for recorders; a file of any other
                            // device type raises an error dialog and is skipped.
                            if (SystemAdmin.eSaDeviceKinds.kindRecoder != retProp.DeviceType)
                            {
                                this.ShowErrMsg(140000006, 110212002);
                                continue;
                            }
                            // For .tgz the version is read through GetVersion for the recorder
                            // model that the format check returned, and on success it replaces
                            // retProp.Version.
                            ret = verUpFile.GetVersion(VersionUpFile.VersionUpFileType.System, (SystemAdmin.ModelRecorder)retProp.ModelNo, ref verinf);
                            //ret成功判別
                            if (verUpFile.IsSuccess(ret))
                            {
                                retProp.Version = verinf;
                            }
                            else
                            {
                                verUpFile.GetDllErrDetail(ret);
                                continue;
                            }
                        }
                        else if (0 == string.Compare(".img", extens, StringComparison.CurrentCultureIgnoreCase))
                        {
                            // なんも無いので現状維持
                        }
                        // A version found in the file is used first; otherwise it comes from the
                        // name of the parent folder.
                        if (retProp.Version != string.Empty)
                        {
                            item.m_Version = retProp.Version;
                        }
                        else
                        {
                            string[] splitName = item.m_fullPath.Split('\\', '/');
                            // The parent folder is the second-to-last path segment. For example,
                            // "D:\fw\V1.20\cam.img" or "/fw/V1.20/cam.img" gives "V1.20".
                            string versionNo = splitName[splitName.Length - 2];
                            VersionUpFile verFolder = new VersionUpFile(versionNo);
                            ResultCheckFirmwareFileName retProp_Folder = null;

                            // The single-version folder form is tried first; a failure or an empty
                            // version retries with the multi form.
                            int resultFolder = verFolder.CheckValidFormatVersionUpFolder(ref retProp_Folder);
                            if (!verUpFile.IsSuccess(resultFolder) || (retProp_Folder.Version == String.Empty))
                            {
                                retProp_Folder = null;
                                resultFolder = verFolder.CheckValidFormatVersionUpFolder_Multi(ref retProp_Folder);
                                if (!verUpFile.IsSuccess(resultFolder))
                                {
                                    verUpFile.GetDllErrDetail(resultFolder);
                                }
                            }
                            // If neither folder form yields a result the version stays empty,
                            // which the comparisons below read as 0.0.
                            if (retProp_Folder != null)
                            {
                                item.m_Version = retProp_Folder.Version;
                            }
                            else
                            {
                                item.m_Version = string.Empty;
                            }
                        }
                    }
                    else
                    {
                        verUpFile.GetDllErrDetail(ret);
                        continue;
                    }
                    // The model prefix is the text before the first underscore, the same rule
                    // V999UploadDeviceCtrlProc uses.
                    string[] sp = item.m_fileName.Split('_');
                    if (1 <= sp.Length)
                    {
                        int iDeviceType = -1;
                        int iModelNo = -1;
                        if (DeviceInfoBasic.ChangeModelNo(sp[0], ref iDeviceType, ref iModelNo))
                        {
                            if (iDeviceType == (int)DeviceCtrl.eDEV_TYPE_ID.DEV_TYPE_ID_REC)
                            {
                                bool bCheckModel = false;
                                // One recorder file can serve several recorder indices from 0 to
                                // 19: its own model and every model IsFriendFirmwareType accepts.
                                for (int j = 0; j < 20; j++)
                                {
                                    // レコーダがサポートする機種かチェックする（別の機種も書き込める機種はYesを返却する）
                                    bCheckModel = DeviceCtrl.IsFriendFirmwareType((SystemAdmin.eSaDeviceKinds)iDeviceType, iModelNo, j);
                                    if (iModelNo == j || bCheckModel == true)
                                    {
                                        // An empty slot takes the file, and this counts toward the
                                        // 200 cap.
                                        if (m_RecTypeMaxVersion[j] == null)
                                        {
                                            cnt++;
                                            m_RecTypeMaxVersion[j] = item;
                                        }
                                        else
                                        {

                                            // Otherwise the slot keeps the higher major, then the
                                            // higher minor. For example, a pick at major 2 minor 5
                                            // is replaced by a file at major 2 minor 10, but not
                                            // by one at major 1 minor 99.
                                            FirmVerUpInfo firm999 = (FirmVerUpInfo)m_RecTypeMaxVersion[j];
                                            string version = string.Empty;
                                            int selMajor = 0;
                                            int selMinor = 0;
                                            int fileMajor = 0;
                                            int fileMinor = 0;
                                            version = firm999.m_Version;
                                            if (0 < version.Length)
                                            {
                                                DeviceCtrl.SplitVersion(version, ref selMajor, ref selMinor);
                                            }
                                            version = item.m_Version;
                                            if (0 < version.Length)
                                            {
                                                DeviceCtrl.SplitVersion(version, ref fileMajor, ref fileMinor);
                                            }
                                            if (selMajor < fileMajor)
                                            {
                                                m_RecTypeMaxVersion[j] = item;
                                            }
                                            else if (selMajor == fileMajor && selMinor < fileMinor)
                                            {
                                                m_RecTypeMaxVersion[j] = item;
                                            }
                                            else if (selMajor == fileMajor && selMinor == fileMinor && firm999.m_fileName == item.m_fileName)
                                            {
                                                // Equal version and the same file name, which here
                                                // means a same-named file from another subfolder:
                                                // the later LastWriteTime wins and is kept as text
                                                // in m_update. Equal versions with different names
                                                // keep the earlier pick.
                                                DateTime dtfirm999 = File.GetLastWriteTime(firm999.m_fullPath);
                                                DateTime dtitem = File.GetLastWriteTime(item.m_fullPath);
                                                if (dtitem > dtfirm999)
                                                {
                                                    item.m_update = dtitem.ToString();
                                                    m_RecTypeMaxVersion[j] = item;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else if (iDeviceType == (int)DeviceCtrl.eDEV_TYPE_ID.DEV_TYPE_ID_CAM)
                            {
                                bool bCheckModel = false;
                                int iRetModelContents = -1;

                                // For cameras the model prefix is also tested for a two-step
                                // update, with no device version; a non-zero result adds the file
                                // to m_V999DeviceList, and the file still competes for the camera
                                // slots below.
                                string sSplitModelName = sp[0];
                                int iRet = DeviceCtrl.FirmUploadTwoStepModelContentCheck(sSplitModelName, string.Empty, ref iRetModelContents);
                                if (iRet != 0)
                                {
                                    m_V999DeviceList.Add(item);
                                }

                                // Camera indices 0 to 268 are updated by the same rules as the
                                // recorder table, including the 200 cap and the write-time tie
                                // rule.
                                for (int j = 0; j < 269; j++)
                                {
                                    // カメラがサポートする機種かチェックする（別の機種も書き込める機種はYesを返却する）
                                    bCheckModel = DeviceCtrl.IsFriendFirmwareType((SystemAdmin.eSaDeviceKinds)iDeviceType, iModelNo, j);
                                    if (iModelNo == j || bCheckModel == true)
                                    {
                                        if (m_CamTypeMaxVersion[j] == null)
                                        {
                                            cnt++;
                                            m_CamTypeMaxVersion[j] = item;
                                        }
                                        else
                                        {
                                            FirmVerUpInfo firm999 = (FirmVerUpInfo)m_CamTypeMaxVersion[j];
                                            string version = string.Empty;
                                            int selMajor = 0;
                                            int selMinor = 0;
                                            int fileMajor = 0;
                                            int fileMinor = 0;
                                            version = firm999.m_Version;
                                            if (0 < version.Length)
                                            {
                                                DeviceCtrl.SplitVersion(version, ref selMajor, ref selMinor);
                                            }
                                            version = item.m_Version;
                                            if (0 < version.Length)
                                            {
                                                DeviceCtrl.SplitVersion(version, ref fileMajor, ref fileMinor);
                                            }
                                            if (selMajor < fileMajor)
                                            {
                                                m_CamTypeMaxVersion[j] = item;
                                            }
                                            else if (selMajor == fileMajor && selMinor < fileMinor)
                                            {
                                                m_CamTypeMaxVersion[j] = item;
                                            }
                                            else if (selMajor == fileMajor && selMinor == fileMinor && firm999.m_fileName == item.m_fileName)
                                            {
                                                DateTime dtfirm999 = File.GetLastWriteTime(firm999.m_fullPath);
                                                DateTime dtitem = File.GetLastWriteTime(item.m_fullPath);
                                                if (dtitem > dtfirm999)
                                                {
                                                    item.m_update = dtitem.ToString();
                                                    m_CamTypeMaxVersion[j] = item;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else if (iDeviceType == (int)DeviceCtrl.eDEV_TYPE_ID.DEV_TYPE_ID_DEC)
                            {
                                bool bCheckModel = false;
                                // The decoder table has one slot, index 0, and its ranking differs
                                // as described below.
                                for (int j = 0; j < 1; j++)
                                {
                                    // デコーダがサポートする機種かチェックする（別の機種も書き込める機種はYesを返却する）
                                    bCheckModel = DeviceCtrl.IsFriendFirmwareType((SystemAdmin.eSaDeviceKinds)iDeviceType, iModelNo, j);
                                    if (iModelNo == j || bCheckModel == true)
                                    {
                                        if (m_DecTypeMaxVersion[j] == null)
                                        {
                                            cnt++;
                                            m_DecTypeMaxVersion[j] = item;
                                        }
                                        else
                                        {
                                            FirmVerUpInfo firm999 = (FirmVerUpInfo)m_DecTypeMaxVersion[j];
                                            string version = string.Empty;
                                            int selMajor = 0;
                                            int selMinor = 0;
                                            int fileMajor = 0;
                                            int fileMinor = 0;
                                            version = firm999.m_Version;
                                            if (0 < version.Length)
                                            {
                                                DeviceCtrl.SplitVersion(version, ref selMajor, ref selMinor);
                                            }
                                            version = item.m_Version;
                                            if (0 < version.Length)
                                            {
                                                DeviceCtrl.SplitVersion(version, ref fileMajor, ref fileMinor);
                                            }
                                            // Unlike the camera and recorder tables, a decoder
                                            // file with version 0.0 (empty or unparsable) always
                                            // replaces the current pick. A higher major also
                                            // replaces it, as does a higher minor with an equal
                                            // major.
                                            if (fileMajor == 0 && fileMinor == 0)
                                            {
                                                m_DecTypeMaxVersion[j] = item;
                                            }
                                            else if (selMajor < fileMajor)
                                            {
                                                m_DecTypeMaxVersion[j] = item;
                                            }
                                            else if (selMajor == fileMajor && selMinor < fileMinor)
                                            {
                                                m_DecTypeMaxVersion[j] = item;
                                            }
                                            // This test is separate from the chain above and uses
                                            // the old pick's version. When both versions are 0.0
                                            // and the names match, the item has already replaced
                                            // the pick, so a later write time only adds m_update.
                                            if (selMajor == fileMajor && selMinor == fileMinor && firm999.m_fileName == item.m_fileName)
                                            {
                                                DateTime dtfirm999 = File.GetLastWriteTime(firm999.m_fullPath);
                                                DateTime dtitem = File.GetLastWriteTime(item.m_fullPath);
                                                if (dtitem > dtfirm999)
                                                {
                                                    item.m_update = dtitem.ToString();
                                                    m_DecTypeMaxVersion[j] = item;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // 探索済み機器一覧
                TargetDeviceInfo[] targets = null;
                // The parameter is the device array collected on the UI thread; a null array skips
                // the device phase and only closes the progress form.
                if ((TargetDeviceInfo[])threadParameter != null)
                {
                    targets = (TargetDeviceInfo[])threadParameter;
                }

                if (targets != null)
                {
                    // ItemChecked is detached while rows are checked in code, so
                    // eventListViewItemChecked does not run for each change; it is reattached
                    // after the loop.
                    this.lstVwDevices.ItemChecked -= eventListViewItemChecked;

                    // 機器探索結果を反映する。
                    int num = (int)targets.Length;
                    if (0 >= num)
                    {
                        // With no devices, ItemChecked is reattached and the progress form is
                        // hidden before returning.
                        this.lstVwDevices.ItemChecked += eventListViewItemChecked;
                        MainApp.MainForm.HideProgressForm();
                        return;
                    }
                    // Each device's row is checked when the folder holds a newer file for its
                    // model and unchecked otherwise; word is reset for each device and written to
                    // its result cell.
                    for (int i = 0; i < num; i++)
                    {
                        word = string.Empty;
                        // A device with an empty model name keeps its check state and only has its
                        // result cell cleared.
                        if (targets[i].ModelName != string.Empty)
                        {
                            string verinf = string.Empty;
                            FirmVerUpInfo fileItem = null;

                            if (targets[i].DevType == (int)DeviceCtrl.eDEV_TYPE_ID.DEV_TYPE_ID_CAM)
                            {
                                int iRetModelContents = -1;
                                // A non-zero result marks a camera that needs a two-step update;
                                // iRetModelContents carries its step to V999UploadDeviceCtrlProc.
                                int iRet = DeviceCtrl.FirmUploadTwoStepModelContentCheck(targets[i].ModelName, targets[i].Version, ref iRetModelContents);
                                if (iRet != 0)
                                {
                                    fileItem = (FirmVerUpInfo)m_CamTypeMaxVersion[targets[i].ModelNo];
                                    if (this.V999UploadDeviceCtrlProc(targets, fileItem, i, iRetModelContents))
                                    {
                                        // A two-step match has already checked the row, so the
                                        // result cell is cleared and the ordinary comparison is
                                        // skipped.
                                        this.lstVwFileErrForm(i, (int)eListViewIndex.ResultMessage, word);
                                        continue;
                                    }
                                }
                                // With no fitting two-step file, or for any other camera, the
                                // ordinary camera slot is used.
                                fileItem = (FirmVerUpInfo)m_CamTypeMaxVersion[targets[i].ModelNo];
                            }
                            else if (targets[i].DevType == (int)DeviceCtrl.eDEV_TYPE_ID.DEV_TYPE_ID_DEC)
                            {
                                fileItem = (FirmVerUpInfo)m_DecTypeMaxVersion[targets[i].ModelNo];
                            }
                            else if (targets[i].DevType == (int)DeviceCtrl.eDEV_TYPE_ID.DEV_TYPE_ID_PM)
                            {
                                // PM devices read the camera table, as in lstVwDevicesCheckForm.
                                fileItem = (FirmVerUpInfo)m_CamTypeMaxVersion[targets[i].ModelNo];
                            }
                            else if (targets[i].DevType == (int)DeviceCtrl.eDEV_TYPE_ID.DEV_TYPE_ID_REC)
                            {
                                fileItem = (FirmVerUpInfo)m_RecTypeMaxVersion[targets[i].ModelNo];
                            }

                            if (fileItem == null)
                            {
                                // No file for the model: the row is unchecked and shows the same
                                // not-found word as an empty folder.
                                word = CmnApp.WordCtrl.GetWord(600305213);
                                this.lstVwDevicesCheckForm(targets, i, false);
                            }
                            else
                            {
                                int devMajor = 0;
                                int devMinor = 0;
                                int fileMajor = 0;
                                int fileMinor = 0;
                                verinf = fileItem.m_Version;
                                if (0 < verinf.Length)
                                {
                                    DeviceCtrl.SplitVersion(verinf, ref fileMajor, ref fileMinor);
                                }
                                verinf = targets[i].Version;
                                if (0 < verinf.Length)
                                {
                                    DeviceCtrl.SplitVersion(verinf, ref devMajor, ref devMinor);
                                }
                                // A file whose version is 0.0 (empty or not parsed) is offered to
                                // the device whatever version it runs.
                                if (fileMajor == 0 && fileMinor == 0)
                                {
                                    this.lstVwDevicesCheckForm(targets, i, true);
                                }
                                else if (devMajor < fileMajor)
                                {
                                    // Otherwise the major decides first. For example, a device at
                                    // 2.3 with a file at 3.0 is checked.
                                    this.lstVwDevicesCheckForm(targets, i, true);
                                }
                                else if (devMajor == fileMajor)
                                {
                                    // On equal majors the minor decides: a device at 4.8 is
                                    // checked for a file at 4.9 and unchecked for a file at 4.8.
                                    if (devMinor < fileMinor)
                                    {
                                        this.lstVwDevicesCheckForm(targets, i, true);
                                    }
                                    else
                                    {
                                        this.lstVwDevicesCheckForm(targets, i, false);
                                    }
                                }
                                else if (devMajor > fileMajor || devMinor > fileMinor)
                                {
                                    // Reached only when the device major is above the file major,
                                    // so the row is unchecked.
                                    this.lstVwDevicesCheckForm(targets, i, false);
                                }
                            }
                        }
                        // An empty word clears any earlier error text in the row.
                        this.lstVwFileErrForm(i, (int)eListViewIndex.ResultMessage, word);
                    }
                    this.lstVwDevices.ItemChecked += eventListViewItemChecked;
                }

                // After the loop, the select-all box and the device count are refreshed on the
                // worker's path.
                MainApp.MainForm.HideProgressForm();
                this.ChangeChkBxSelAll();
                this.ChangedDeviceInfoCount(this.lstVwDevices.Items.Count);
            }
            catch
            {
                // Any exception marks every row as failed and unchecked.
                this.ShowErrMsg(110212002, 110212002);
                this.lstVwFileAllErrForm();
                // Detaching before reattaching leaves eventListViewItemChecked subscribed once,
                // whether the exception came while it was detached or attached.
                this.lstVwDevices.ItemChecked -= eventListViewItemChecked;
                this.lstVwDevices.ItemChecked += eventListViewItemChecked;
                MainApp.MainForm.HideProgressForm();
            }
        }

    }
}
