/*
 * Runs a firmware update over a set of target devices on a worker thread and handles loading and
 * saving the device list. ThreadUpdateFirmware receives the targets, builds the progress form and
 * can drop devices that fail a ping. It then fills in unknown models (batch mode) or picks the
 * chosen files, copies the targets into m_bakTargetDeviceInfos and hands them to
 * DeviceCtrl.UpdateFirmware. That call gets CallbackChangedExecuteState, which feeds progress rows
 * and list rows through CallbackChangedDeviceState and ApplyResultToDeviceList. Finally it writes
 * a result log and a copy of the application log into a time-stamped desktop folder.
 * SettingModifyFlag marks unsaved list changes and is checked before opening a file and before
 * closing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.IO;

using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using static Lorvolin.Bus.AdminConsole.AcForms.ProgressForm;

namespace Lorvolin.Bus.AdminConsole.FirmVerUp {
    public partial class MainForm : CmnMainFormWithDeviceList {

        /// <summary>
        /// Worker-thread body of the update; threadParameter must be a TargetDeviceInfo array. A
        /// null or empty array ends the method before any progress form is shown. The shown flow
        /// only enters the update in batch or choice mode. Success is reported only when the update
        /// call succeeds and no device was dropped by the ping step.
        /// </summary>
        protected void ThreadUpdateFirmware(Object threadParameter) {
            int rtn = 0;
            TargetDeviceInfo[] tagDevInfos = null;
            tagDevInfos = (TargetDeviceInfo[])threadParameter;

            if (null == tagDevInfos) {
                return;
            }
            int nTargetCnt = tagDevInfos.Length;
            if (0 >= nTargetCnt) {
                return;
            }

            // Cleared first so the error count checked at the end reflects only this run.
            MainApp.ErrorInfo.Clear();
            // Any progress form left from an earlier run is disposed before the new one is shown.
            MainApp.MainForm.DisposeProgressForm();
            MainApp.MainForm.ShowProgressForm(CmnDefine.ProgressFormStyle.ModelessProgressBarStyle, 600116015, 600116014);
            MainApp.MainForm.SetProgressBarRange(0, 10000);
            // Captions are set for each label index of the progress form's device rows.
            MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.msgText, (int)LabelCtrlIndex.IP_ADDRESS, CmnForm.GetWord(110230003));
            MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.msgText, (int)LabelCtrlIndex.MODEL_NAME, CmnForm.GetWord(130000122));
            MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.msgText, (int)LabelCtrlIndex.MAC_ADDRESS, CmnForm.GetWord(130000124));
            MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.msgText, (int)LabelCtrlIndex.VERSION, CmnForm.GetWord(130000139), 150);
            MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.msgText, (int)LabelCtrlIndex.SERIAL_NO, CmnForm.GetWord(130000116));
            MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.msgText, (int)LabelCtrlIndex.ERROR_DETAIL, CmnForm.GetWord(110215002));

            // Each target is registered on the progress form under its kind, model and integer
            // address; SetDeviceStateOnProgressForm later finds the row by the same key.
            foreach(TargetDeviceInfo objDevInf in tagDevInfos) {
                AddDeviceOnProgressForm((SystemAdmin.eSaDeviceKinds)(objDevInf.DevType), objDevInf.ModelNo, ConvertIp.ToInt(objDevInf.IpAddress));
            }
            MainApp.MainForm.SetProgressMaxDeviceCount(nTargetCnt);

            // Progress: Set start datetime
            m_dtTranStart = DateTime.Now;
            // Progress: Set start datetime on StatusMsg
            string strDtTranStart = string.Format(null, CmnForm.GetWord(130000200), m_dtTranStart.ToString());
            MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.statusMsgText, strDtTranStart);
            // Progress: Set wait finish msg on StatusMsg
            strDtTranStart = string.Format(null, CmnForm.GetWord(130000201), CmnForm.GetWord(110000002));
            MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.statusMsg2Text, strDtTranStart);
            // message
            MainApp.MainForm.SetProgressBarRange(0, 10000);

            // Creates a PingControl on first use only; an existing MainApp.DevCtrl is reused.
            if (null == MainApp.DevCtrl) {
                MainApp.DevCtrl = new PingControl();
            }

            // Keeps the full, unfiltered target array; the ping step may replace tagDevInfos with
            // a shorter array, and later index lookups go through this one.
            TargetDeviceInfo[] orgDevInfos = tagDevInfos;
            // Set when any device fails the ping; it blocks the completion message even if the
            // update itself succeeds.
            bool bCancelDetected = false;

            // check ping
            if (m_ChkBoxPing) {
                MainApp.MainForm.SetProgressMsgText(CmnApp.WordCtrl.GetWord(140000401));

                // Excecute ping to all devices
                MainApp.DevCtrl.PingDevices(tagDevInfos);

                // make list of device succeeded ping
                var devInfs = new List<TargetDeviceInfo>();
                // Success test handed to ApplyResultToDeviceList so the list row shows the failed
                // ping result.
                var del = new SystemAdmin.DelegateIsSuccess(DeviceCtrl.IsSuccess);

                // initialize hashtable for fast-search
                m_devInfByIPhash = new Hashtable();
                // Devices that answer stay in devInfs; the others are marked Failed in both the
                // list and the progress form and take no part in the update.
                foreach(TargetDeviceInfo ti in tagDevInfos) {
                    // Add succeeded device
                    if (PingControl.IsSuccess(ti.Result)) {
                        devInfs.Add(ti);
                        // add for fast-search
                        if (!m_devInfByIPhash.ContainsKey(ConvertIp.ToInt(ti.IpAddress))) {
                            m_devInfByIPhash.Add(ConvertIp.ToInt(ti.IpAddress), ti);
                        }
                    } else {
                        // change list element
                        ApplyResultToDeviceList(ti, (int)eListViewIndex.ResultMessage, del);
                        // change progress element
                        MainApp.MainForm.SetDeviceStateOnProgressForm((SystemAdmin.eSaDeviceKinds)(ti.DevType), ti.ModelNo, ConvertIp.ToInt(ti.IpAddress),
                                                                      DeviceStates.Failed, ChangeErrorText(ti.Result));
                        bCancelDetected = true;
                    }
                }
                // From here on tagDevInfos holds only the devices that answered the ping.
                tagDevInfos = devInfs.ToArray();
            }

            // Recounted after filtering; if every ping failed this is 0 and the update call below
            // is skipped with rtn left at -1.
            nTargetCnt = tagDevInfos.Length;
            MainApp.MainForm.SetProgressMsgText(CmnApp.WordCtrl.GetWord(600116014));

            // バージョンチェック
            if (rbBatch.Checked) {
                string strErrMsg = string.Empty;
                // Batch mode stops here without updating when the folder label still shows
                // m_barbar.
                if (!string.IsNullOrEmpty(lblSWFolder.Text) && (m_barbar == lblSWFolder.Text)) {
                    return;
                }

                DeviceCtrl.StGetInfo getinfo = null;
                for (int i = 0; i < nTargetCnt; i++) {
                    // A target with both DevType and ModelNo at -1 has no known model, so its
                    // details are read from the device before the update.
                    if (tagDevInfos[i].DevType == -1
                     && tagDevInfos[i].ModelNo == -1) {
                        getinfo = null;
                        rtn = DeviceCtrl.GetInfo(tagDevInfos[i].IpAddress, tagDevInfos[i].HttpPort, tagDevInfos[i].UserName, tagDevInfos[i].Password, tagDevInfos[i].ModelName, ref getinfo, tagDevInfos[i].Https);
                        // Pauses one second after each device query, whether or not it succeeded.
                        Thread.Sleep(1000);
                        if (DeviceCtrl.IsSuccess(rtn)) {
                            int nDevType = 0;
                            int nModelNo = 0;
                            // Maps the model name reported by the device to type and model numbers
                            // through the ref arguments.
                            TargetDeviceInfo.ChangeModelNo(getinfo.name, ref nDevType, ref nModelNo);
                            tagDevInfos[i].DevType = nDevType;
                            tagDevInfos[i].ModelNo = nModelNo;
                            tagDevInfos[i].ModelName = getinfo.name;
                            tagDevInfos[i].Version = getinfo.ver;
                            tagDevInfos[i].SerialNo = getinfo.serialNo;
                            tagDevInfos[i].MacAddr = ConvertMAC.ToByteArry(getinfo.mac);
                            int j;
                            // Every entry of the original array with the same address is passed by
                            // its index j to lstVwDevicesCheckForm.
                            for (j = 0; j < orgDevInfos.Length; j++) {
                                if (orgDevInfos[j].IpAddress == tagDevInfos[i].IpAddress) {
                                    lstVwDevicesCheckForm(orgDevInfos, j, true);
                                }
                            }
                        }
                    }
                }

                // Update firmware
                rtn = -1;
                if (0 < nTargetCnt) {
                    // set progress-bar parameters to division of processing
                    ProgressBarEachIncrementPercent = (int)(10000f / nTargetCnt);
                    // Each target is copied before the update so SaveResultLogFile can write the
                    // version each device had before it ran.
                    m_bakTargetDeviceInfos = new TargetDeviceInfo[tagDevInfos.Length];
                    for (int i = 0; i < tagDevInfos.Length; i++) {
                        TargetDeviceInfo tmp = new TargetDeviceInfo(tagDevInfos[i]);
                        m_bakTargetDeviceInfos[i] = tmp;
                    }
                    // Batch update with the highest version per device kind; progress for each
                    // device comes back through CallbackChangedExecuteState.
                    rtn = DeviceCtrl.UpdateFirmware(m_CamTypeMaxVersion, m_RecTypeMaxVersion, m_DecTypeMaxVersion, tagDevInfos, new DeviceCtrl.DelegateCallbackChangedExecuteState(this.CallbackChangedExecuteState));
                }

                strErrMsg = Lorvolin.Bus.AdminConsole.AcForms.CmnApp.WordCtrl.GetWord(600305213);
                // For each device whose result is not a success, the list row, the progress row
                // and the error text of the list row are set.
                foreach(TargetDeviceInfo ti in tagDevInfos) {
                    if (!IsSucceededDeviceResult(ti.Result)) {
                        for (int i = 0; i < tagDevInfos.Length; i++) {
                            if (orgDevInfos[i].IpAddress == ti.IpAddress) {
                                var del = new SystemAdmin.DelegateIsSuccess(DeviceCtrl.IsSuccess);
                                MainApp.MainForm.ApplyResultToDeviceList(ti, (int)eListViewIndex.ResultMessage, del);
                                // change progress element
                                MainApp.MainForm.SetDeviceStateOnProgressForm((SystemAdmin.eSaDeviceKinds)(ti.DevType), ti.ModelNo, ConvertIp.ToInt(ti.IpAddress),
                                                                          DeviceStates.Failed, ChangeErrorText(ti.Result));
                                // i counts the targets, not the list rows: the row is found by the address.
                                lstVwFileErrForm(m_IPv4ListItemHash[ConvertIp.ToInt(ti.IpAddress)].Index, (int)eListViewIndex.ResultMessage, strErrMsg);
                            }
                        }
                    }
                }
            }
            // BUSファーム
            else if (rbChoice.Checked) {
                // Each file label's text is passed on unless it equals m_barbar, in which case an
                // empty string is passed instead.
                string fileName1 = string.Empty;
                if (string.IsNullOrEmpty(lblFileNameSystem.Text) || ((m_barbar != lblFileNameSystem.Text))) {
                    fileName1 = lblFileNameSystem.Text;
                }
                string fileName2 = string.Empty;
                if (string.IsNullOrEmpty(lblFileNameOS.Text) || ((m_barbar != lblFileNameOS.Text))) {
                    fileName2 = lblFileNameOS.Text;
                }
                string fileName3 = string.Empty;
                if (string.IsNullOrEmpty(lblFileNameExtend.Text) || ((m_barbar != lblFileNameExtend.Text))) {
                    fileName3 = lblFileNameExtend.Text;
                }

                // Update firmware
                rtn = -1;
                if (0 < nTargetCnt) {
                    // set progress-bar parameters to division of processing
                    ProgressBarEachIncrementPercent = (int)(10000f / nTargetCnt);
                    m_bakTargetDeviceInfos = new TargetDeviceInfo[tagDevInfos.Length];
                    for (int i = 0; i < tagDevInfos.Length; i++) {
                        TargetDeviceInfo tmp = new TargetDeviceInfo(tagDevInfos[i]);
                        m_bakTargetDeviceInfos[i] = tmp;
                    }
                    // Choice mode updates every target with the three selected files for the
                    // form's DeviceType and ModelNo.
                    rtn = DeviceCtrl.UpdateFirmware((SystemAdmin.eSaDeviceKinds)DeviceType, ModelNo, fileName1, fileName2, fileName3, tagDevInfos, new DeviceCtrl.DelegateCallbackChangedExecuteState(this.CallbackChangedExecuteState));
                }
            }

            // Progress: Enable fromClose event
            MainApp.MainForm.EnableProgressFromClose(true);

            // Progress: Set finish datetime
            m_dtTranFinish = DateTime.Now;
            // Progress: Set wait finish msg on StatusMsg
            strDtTranStart = string.Format(null, CmnForm.GetWord(130000201), m_dtTranFinish.ToString());
            MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.statusMsg2Text, strDtTranStart);
            MainApp.MainForm.PlayProgressAnimation(false);
            MainApp.MainForm.SetProgressTitle(CmnForm.GetWord(600116016));
            MainApp.MainForm.SetProgressMsgText(CmnForm.GetWord(600116017));

            // Create a sendlogFile directory, and save the log.
            string DirSendLog = CmnForm.GetWord(110000050);
            string DirSendLogPath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop), DirSendLog);
            // Log folder is Desktop, then the folder name word, then the start time, e.g. a run
            // started at 14:05:09 on a given day gives a folder named yyyyMMdd_140509 for that
            // day.
            DirSendLogPath = System.IO.Path.Combine(DirSendLogPath, m_dtTranStart.ToString("yyyyMMdd_HHmmss"));
            if (!Directory.Exists(DirSendLogPath)) {
                Directory.CreateDirectory(DirSendLogPath);
            }

            // Save result log file
            SaveResultLogFile(Path.Combine(DirSendLogPath, AppLogFileCtrl.CreateLogFileName(CmnForm.GetWord(600116013), m_dtTranStart)));

            string saveSrcLogFile = Path.Combine(DirSendLogPath, "VersionUpAction.log");
            if (null != saveSrcLogFile) {
                // Copies the application log into the run folder, overwriting a copy left by a run
                // started in the same second.
                File.Copy(SharedInstance.AppLog.LogFileName, saveSrcLogFile, true);
            }

            // Set ststus bar
            MainApp.MainForm.SetProgressBarPos(10000);

            // Progress: Enable close button
            MainApp.MainForm.EnableControl(CmnDefine.eControls.closeButton, true);

            // The complete message needs both a successful update and no ping failure; otherwise
            // collected error details are shown, and a general error only when none were
            // collected.
            if (DeviceCtrl.IsSuccess(rtn) && false == bCancelDetected) {
                // Progress: Show Complete Message
                MainApp.MainForm.ShowMsg(CmnForm.GetWord(130000114), CmnForm.GetWord(130000115));
            } else if (0 < MainApp.ErrorInfo.GetCount()) {
                ShowModalErrorInfoForm();
            } else {
                ShowErrMsg(600305208, 110212002);
            }
            ExistErrorTerminatedDevices = CheckErrorTerminatedDevices();
        }

        /// <summary>
        /// Writes the result log: one tab-separated line per device of the run (address, model, MAC,
        /// version before the run, version now, serial number, result), taken from the copy made
        /// before the run and the device list as it is now.
        /// </summary>
        /// <returns>true when the file was written</returns>
        protected bool SaveResultLogFile(string pathFileName) {
            // Called from the worker thread, so the call is re-run on the form's thread through
            // Invoke before list view items are read.
            if (InvokeRequired) {
                return (bool)Invoke(new Func<string, bool>(SaveResultLogFile), new object[] { pathFileName });
            }
            try {
                using (var writer = new StreamWriter(pathFileName, false, System.Text.Encoding.UTF8)) {
                    writer.WriteLine(string.Join("\t", new string[] {
                        CmnForm.GetWord(110230003), CmnForm.GetWord(130000122), CmnForm.GetWord(130000124), CmnForm.GetWord(130000139),
                        CmnForm.GetWord(600116000), CmnForm.GetWord(130000116), CmnForm.GetWord(130000128) }));
                    // With no copy from a run, only the header line is written.
                    foreach (TargetDeviceInfo bak in m_bakTargetDeviceInfos ?? new TargetDeviceInfo[0]) {
                        ListViewItem row = null;
                        // The list row is looked up by integer address; when no row is found, the
                        // copied values and the copied result text are written instead.
                        m_IPv4ListItemHash.TryGetValue(ConvertIp.ToInt(bak.IpAddress), out row);
                        writer.WriteLine(string.Join("\t", new string[] {
                            ConvertIp.ToString(bak.IpAddress.GetAddressBytes()),
                            (null != row) ? row.SubItems[(int)DeviceListColumn.ModelName].Text : bak.ModelName,
                            ConvertMAC.ToString(bak.MacAddr, "-"),
                            bak.Version,
                            (null != row) ? row.SubItems[(int)DeviceListColumn.Version].Text : bak.Version,
                            bak.SerialNo,
                            (null != row) ? row.SubItems[(int)eListViewIndex.ResultMessage].Text : ChangeErrorText(bak.Result) }));
                    }
                }
                return true;
            } catch (Exception ex) {
                // Any write failure is logged and reported as false; no message is shown.
                SharedInstance.AppLog.Write("SaveResultLogFile: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Receives each device's BEGIN and END state: BEGIN marks the progress row Executing, END
        /// marks it Succeeded or Failed with the result text and advances the bar by one device
        /// step.
        /// </summary>
        protected override void CallbackChangedDeviceState(TargetDeviceInfo devInf) {
            // Progress: begin
            if (SystemAdmin.eProgressDeviceStates.BEGIN == devInf.DeviceState) {
                SetDeviceStateOnProgressForm(DeviceStates.Executing, devInf);
            }
            // Progress: end
            else if (SystemAdmin.eProgressDeviceStates.END == devInf.DeviceState) {
                DeviceStates bufDevSt = DeviceStates.Succeeded;
                string strErrMsg = ChangeErrorText(devInf.Result);
                if (!IsSucceededDeviceResult(devInf.Result)) {
                    bufDevSt = DeviceStates.Failed;
                }
                SetDeviceStateOnProgressForm(bufDevSt, devInf, strErrMsg);
                // Uses the step set before the update; a state arriving before that step is set
                // advances by whatever value the field holds.
                ProgressIncrementPercent(ProgressBarEachIncrementPercent);
            }
        }

        /// <summary>
        /// Opens a device-list CSV and adds its entries to the list, asking first when the list
        /// holds unsaved changes.
        /// </summary>
        protected override void btnOpenDeviceInfoFile_Click(object sender, EventArgs e) {
            // Confirmation is made when there are modified devices
            if (SettingModifyFlag) {
                // Answering No, or taking the default second button, leaves the list as it is.
                if (DialogResult.No == ShowConfirmMsg(140000015, 110211010, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2)) {
                    return;
                }
            }

            // Show folder selection dialog
            var fileDlg = new OpenFileDialog();
            fileDlg.Filter = CmnForm.GetWord(170100301);
            fileDlg.FilterIndex = 1;
            fileDlg.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
            if (DialogResult.Cancel == fileDlg.ShowDialog()) {
                fileDlg.Dispose();
                return;
            }
            // The chosen path is kept in m_strDevFileFolder.
            m_strDevFileFolder = fileDlg.FileName;
            fileDlg.Dispose();

            // load file
            try {
                int rtn;
                DeviceInfoBasic[] ret = null;
                DeviceInfoBasicCsv devCsvCtrl = new DeviceInfoBasicCsv();

                rtn = devCsvCtrl.Load(m_strDevFileFolder, ref ret);

                // A failed load is turned into an exception so both load failures and other errors
                // reach the same error message.
                if (!devCsvCtrl.IsSuccess(rtn)) {
                    throw new AdminConsoleException(rtn);
                }
                // Entries are added only when the load returned an array.
                if (null != ret) {
                    AddDeviceInfomations(ret);
                }
            } catch (AdminConsoleException) {
                ShowErrMsg(140000009, 110212002);
            } catch (System.Exception) {
                ShowErrMsg(140000009, 110212002);
            }
        }

        /// <summary>
        /// Switches the form into the mode that reads its device list from filePath; it must be
        /// called before DevTmpCSVRead, which loads that path, and it also changes the message
        /// asked on closing.
        /// </summary>
        public void SendCamModeOn(string filePath) {
            this.m_IsSendCamMode = true;
            m_SendCamDevice = filePath;

        }

        public void DevTmpCSVRead() {
            try {
                DeviceInfoBasicCsv devCsvCtrl = new DeviceInfoBasicCsv();
                // The device file of this mode is loaded with encryption on, unlike the file
                // opened from the button.
                devCsvCtrl.Encryption = true;

                DeviceInfoBasic[] ret = null;

                int rtn = devCsvCtrl.Load(m_SendCamDevice, ref ret);
                if (!devCsvCtrl.IsSuccess(rtn)) {
                    throw new AdminConsoleException(rtn);
                }
                if (null != ret) {
                    AddDeviceInfomations(ret);
                }
                // After loading, every file with the extension .fvu in the application data folder
                // is deleted; the comparison is case-sensitive and a failed delete is ignored.
                string[] files = Directory.GetFiles(SharedInstance.AppDataPath);

                string fileExtension;
                foreach (string foundFile in files) {
                    fileExtension = Path.GetExtension(foundFile);
                    if (fileExtension == ".fvu") {
                        try {
                            File.Delete(foundFile);
                        } catch (Exception) { }

                    }
                }
            } catch (AdminConsoleException) {
                ShowErrMsg(140000009, 110212002);
            } catch (System.Exception) {
                ShowErrMsg(140000009, 110212002);
            }

        }


        /// <summary>
        /// The base handler runs first, then the list is saved through a file dialog.
        /// </summary>
        protected override void btnSaveDeviceInfoFile_Click(object sender, EventArgs e) {
            base.btnSaveDeviceInfoFile_Click(sender, e);
            SaveDeviceList();
        }

        // Save device list CSV file
        private eRets SaveDeviceList() {
            // Show file save dialog
            string fileName = String.Empty;
            DialogResult dlgRet = ShowFileSelectDialog(true, 170100301, ref fileName);
            if (DialogResult.Cancel == dlgRet) {
                return eRets.Canceled;
            }

            // Save to the file specified
            int nMaxItems = lstVwDevices.Items.Count;
            DeviceInfoBasic[] objDevInfs = new DeviceInfoBasic[nMaxItems];
            for (int i = 0; i < nMaxItems; ++i) {
                objDevInfs[i] = (DeviceInfoBasic)lstVwDevices.Items[i].Tag;
            }
            var devCsvCtrl = new DeviceInfoBasicCsv();
            int rtn = devCsvCtrl.Save(fileName, objDevInfs);
            if (!devCsvCtrl.IsSuccess(rtn)) {
                // Save failed
                ShowErrMsg(140000010, 110212002);
                return eRets.ErrSaveFile;
            }

            SettingModifyFlag = false;
            return eRets.OK;
        }
        /// <summary>
        /// Shorthand with a fixed default-extension word that drops the bare file name.
        /// </summary>
        public DialogResult ShowFileSelectDialog(bool saveFlag, int filterWordId, ref string pathFileName) {
            string dummy = null;
            return ShowFileSelectDialog(saveFlag, filterWordId, 170200000, ref pathFileName, ref dummy);
        }

        /// <summary>
        /// Shows the base file dialog and, on OK, also returns the part after the last backslash;
        /// for a path ending in a folder and "list.csv" fileName becomes "list.csv". Without a
        /// backslash past the first character, fileName keeps its input value.
        /// </summary>
        public DialogResult ShowFileSelectDialog(bool saveFlag, int filterWordId, int fileDefaultExt, ref string pathFileName, ref string fileName) {
            if (DialogResult.Cancel == base.ShowFileSelectDialog(saveFlag, filterWordId, fileDefaultExt, ref pathFileName)) {
                return DialogResult.Cancel;
            }
            int nPos = pathFileName.LastIndexOf('\\');

            if (0 < nPos) {
                fileName = pathFileName.Substring(nPos + 1);
            }
            return DialogResult.OK;
        }


        #region Implementation of external control

        /// <summary>
        /// Re-enables buttons for the current number of listed devices, running on the form's
        /// thread through Invoke when needed.
        /// </summary>
        public void ChangedDeviceInfoCount(int nCurDevCnt) {
            bool bExecute;
            bool bExecuteUpdate;

            if (InvokeRequired) {
                DelegateChangedDeviceInfoCount del = ChangedDeviceInfoCount;
                Invoke(del, new object[] { nCurDevCnt });
            } else {
                bExecute = false;
                bExecuteUpdate = false;
                // Start is enabled only with at least one device and a source set: the folder in
                // batch mode, or any of the three files in choice mode.
                if (0 < nCurDevCnt) {
                    if (rbBatch.Checked && (lblSWFolder.Text != m_barbar)) {
                        bExecuteUpdate = true;
                    } else if (rbChoice.Checked) {
                        if (lblFileNameSystem.Text != m_barbar || lblFileNameOS.Text != m_barbar || lblFileNameExtend.Text != m_barbar) {
                            bExecuteUpdate = true;
                        }
                    }
                    bExecute = true;
                    SettingModifyFlag = true;
                } else {
                    // An empty list clears the unsaved flag and disables delete and edit; the add
                    // button is left as it was unless the list is full.
                    SettingModifyFlag = false;
                    btnDel.Enabled = false;
                    btnEdt.Enabled = false;
                }

                btnStart.Enabled = bExecuteUpdate;
                btnSaveDeviceInfoFile.Enabled = bExecute;
                btnVersionCheck.Enabled = bExecute;

                // E.g. with 5 rows the label reads the title, then "5/ 1024".
                lblDeviceCnt.Text = string.Format(null, "{0:s}  {1:d}/ {2:d}",
                            m_strNumTitle, lstVwDevices.Items.Count, 1024);

                // The list holds at most 1024 devices; at that count adding is disabled.
                if (1024 <= lstVwDevices.Items.Count) {
                    btnAdd.Enabled = false;
                } else {
                    if (0 < nCurDevCnt) {
                        btnAdd.Enabled = true;
                    }
                }
            }

        }

        /// <summary>
        /// Shows the collected error details modally on the form's thread, disposes the dialog and
        /// returns focus to the main form.
        /// </summary>
        public void ShowModalErrorInfoForm() {
            if (InvokeRequired) {
                Invoke(new ShowModalErrorInfoFormDelegate(ShowModalErrorInfoForm));
            } else {
                CmnErrInfoForm errInfForm = new CmnErrInfoForm(MainApp.ErrorInfo, CmnDefine.ErrorInformationFormStyle.ShowDetail, this);
                errInfForm.ShowDialog();
                errInfForm.Dispose();
                Focus();
            }
        }

        #endregion

        #region  EventHandler
        /// <summary>
        /// On unsaved changes asks whether to save: Cancel keeps the form open, Yes saves and keeps
        /// it open if saving did not return OK, No closes without saving.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e) {
            DialogResult dRes;
            if (SettingModifyFlag) {
                int wordIdMessageText = 140000016;
                // A different message is asked in the mode set by SendCamModeOn.
                if (m_IsSendCamMode) {
                    wordIdMessageText = 140000017;
                }
                dRes = ShowConfirmMsg(wordIdMessageText, 110211010, MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button3);
                if (DialogResult.Cancel == dRes) {
                    e.Cancel = true;
                } else if (DialogResult.Yes == dRes) {
                    eRets rets = SaveDeviceList();
                    if (eRets.OK != rets) {
                        e.Cancel = true;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Per-device callback given to DeviceCtrl.UpdateFirmware; a null device throws
        /// ArgumentNullException. Every state goes to the progress form, and at END the device's
        /// result is also written to its list row.
        /// </summary>
        protected void CallbackChangedExecuteState(TargetDeviceInfo devInf) {
            if (null == devInf) {
                throw new System.ArgumentNullException("devInf");
            }

            InfoIpAddr dummyIpAddr = new InfoIpAddr();
            dummyIpAddr.IpAddr = ConvertIp.ToInt(devInf.IpAddress);
            dummyIpAddr.HttpPortNo = devInf.HttpPort;
            dummyIpAddr.MacAddr = devInf.MacAddr;

            // Progress form
            CallbackChangedDeviceState(devInf);

            // List
            if (SystemAdmin.eProgressDeviceStates.END == devInf.DeviceState) {
                var del = new SystemAdmin.DelegateIsSuccess(DeviceCtrl.IsSuccess);
                ApplyResultToDeviceList(devInf, devInf.SerialNo, del);
            }
        }

    }
}
