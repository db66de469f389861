/*
 * Runs a firmware version check over a set of devices and reports the outcome on a progress form
 * and in the device list, and also starts a separate updater program. ThreadVersionCheck takes its
 * targets as an object parameter and queries each one for model, version, failover state and
 * serial number. It writes these back into the shared TargetDeviceInfo entries. For each target it
 * calls lstVwDevicesCheckForm with true or false, comparing the device's version with a per-model
 * highest version in batch mode or with the chosen firmware file in choice mode.
 * ApplyResultToDeviceList moves list updates onto the control's thread, and buttonOldDev_Click
 * hides the form while LaunchExe runs another executable and waits for it to exit.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcForms;
using static Lorvolin.Bus.AdminConsole.AcForms.ProgressForm;
using System.Threading;
using System.Diagnostics;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using System.IO;

namespace Lorvolin.Bus.AdminConsole.FirmVerUp
{
    public partial class MainForm : CmnMainFormWithDeviceList
    {
        #region protecter methods

        /// <summary>   
        ///	端末の検知
        ///	</summary>   
        ///	<param name="threadParameter">端末スレッドパラメータ</param>   
        protected void ThreadVersionCheck(object threadParameter)
        {
            // Holds the most recent device call result. After the loop it reflects only the last
            // target's GetInfo or GetSerialNo call, and that value alone picks the closing message
            // and whether the result log is saved.
            int intResult;
            // Per-device error text. It is reset at the top of each iteration, so after the loop
            // it carries only the last target's text into the error dialog.
            string strErrorCode = string.Empty;
            // Any other parameter type makes this cast throw, which the catch block handles; a
            // null parameter passes the cast and returns just below.
            TargetDeviceInfo[] oTargetDeviceInfos = (TargetDeviceInfo[])threadParameter;

            try
            {

                // Cleared before the null and empty checks, so even an early return leaves it
                // false.
                m_SaveActionLogFlg = false;
                if (oTargetDeviceInfos == null)
                {
                    return;
                }
                int intCount = oTargetDeviceInfos.Length;

                // An empty array also returns here, before any progress form is shown or the list
                // handler is detached.
                if (0 >= intCount)
                {
                    return;
                }

                MainApp.ErrorInfo.Clear();

                // Disposes any progress form left from an earlier run before a new one is shown.
                MainApp.MainForm.DisposeProgressForm();

                MainApp.MainForm.ShowProgressForm(CmnDefine.ProgressFormStyle.Simple, 600116020, 170200017);

                // The bar runs from 0 to 10000, so each device's share below is computed in those
                // units.
                MainApp.MainForm.SetProgressBarRange(0, 10000);

                MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.Label, (int)LabelCtrlIndex.IP_ADDRESS, CmnForm.GetWord(110230003));
                MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.Label, (int)LabelCtrlIndex.MODEL_NAME, CmnForm.GetWord(130000122));
                MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.Label, (int)LabelCtrlIndex.MAC_ADDRESS, CmnForm.GetWord(130000124));
                MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.Label, (int)LabelCtrlIndex.VERSION, CmnForm.GetWord(130000139), 150);
                MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.Label, (int)LabelCtrlIndex.SERIAL_NO, CmnForm.GetWord(130000116));
                MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.Label, (int)LabelCtrlIndex.ERROR_DETAIL, CmnForm.GetWord(110215002));

                // Every target is listed on the progress form first, keyed by kind, model number
                // and IPv4 address as int, so its state can be updated by the same key later.
                foreach (TargetDeviceInfo deviceInfo in oTargetDeviceInfos)
                {
                    base.AddDeviceOnProgressForm((eSaDeviceKinds)deviceInfo.DevType, deviceInfo.ModelNo, ConvertIp.ToInt(deviceInfo.IpAddress));
                }

                MainApp.MainForm.SetProgressMaxDeviceCount(intCount);

                // The start time is kept in m_dtTranStart; it is also used to name the result log
                // file written at the end.
                m_dtTranStart = DateTime.Now;
                string strTransactionTime = string.Format(null, CmnForm.GetWord(130000200), m_dtTranStart.ToString());
                MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.StartTime, strTransactionTime);

                // Until the run ends, the finish-time field shows word 110000002 in place of a
                // time.
                strTransactionTime = string.Format(null, CmnForm.GetWord(130000201), CmnForm.GetWord(110000002));
                MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.FinishTime, strTransactionTime);

                MainApp.MainForm.SetProgressBarRange(0, 10000);
                MainApp.MainForm.SetProgressMsgText(CmnApp.WordCtrl.GetWord(140000401));

                // A PingControl is created only when MainApp.DevCtrl is still null; an existing
                // controller is reused.
                if (null == MainApp.DevCtrl)
                {
                    MainApp.DevCtrl = new PingControl();
                }
                MainApp.MainForm.SetProgressMsgText(CmnApp.WordCtrl.GetWord(170200017));

                intResult = -1;

                if (0 < intCount)
                {
                    // The ItemChecked handler is detached so it does not run for list changes made
                    // while targets are processed; it is reattached after the loop.
                    lstVwDevices.ItemChecked -= this.eventListViewItemChecked;

                    // Example: 3 targets give (int)(10000f / 3) = 3333 per device, 9999 in all;
                    // SetProgressBarPos(10000) after the loop covers the remainder.
                    base.ProgressBarEachIncrementPercent = (int)(10000f / intCount);

                    DeviceCtrl.StGetInfo stDeviceInfo = null;
                    for (int i = 0; i < intCount; i++)
                    {
                        // i counts the targets (the checked rows), not the list rows.
                        int row = m_IPv4ListItemHash[ConvertIp.ToInt(oTargetDeviceInfos[i].IpAddress)].Index;
                        // The row is passed true here before any device call. It is passed false
                        // again only for models where IsModelCameraBB holds, after the check.
                        lstVwDevicesOpForm(row, true);

                        // Both are reset so a value from the previous target cannot carry over
                        // into this one.
                        strErrorCode = string.Empty;
                        stDeviceInfo = null;

                        //機種情報の取得
                        intResult = DeviceCtrl.GetInfo(oTargetDeviceInfos[i].IpAddress,
                                                        oTargetDeviceInfos[i].HttpPort,
                                                        oTargetDeviceInfos[i].UserName,
                                                        oTargetDeviceInfos[i].Password,
                                                        oTargetDeviceInfos[i].ModelName,
                                                        ref stDeviceInfo,
                                                        oTargetDeviceInfos[i].Https);
                        // Waits two seconds after every GetInfo call whatever its result, so a run
                        // over n targets lasts at least 2n seconds.
                        Thread.Sleep(2000);

                        if (DeviceCtrl.IsSuccess(intResult))
                        {
                            int intdeviceKinds = (int)eSaDeviceKinds.Recorder;
                            int intModelNo = 0;
                            // The kind and model number come from the name reported by the device.
                            // The defaults above are overwritten by the ref parameters.
                            DeviceInfoBasic.ChangeModelNo(stDeviceInfo.name, ref intdeviceKinds, ref intModelNo);
                            // The array entries are updated in place, so the caller's array and
                            // the backup copy made below hold the kind, model, name and version
                            // the device reported.
                            oTargetDeviceInfos[i].DevType = intdeviceKinds;
                            oTargetDeviceInfos[i].ModelNo = intModelNo;

                            oTargetDeviceInfos[i].ModelName = stDeviceInfo.name;

                            oTargetDeviceInfos[i].Version = stDeviceInfo.ver;

                            // -1 stays as the failover state for every device that is not a
                            // Recorder of an Nx model, since FailOverStateGet is called only for
                            // those.
                            int failOverState = -1;
                            if ((int)eSaDeviceKinds.Recorder == intdeviceKinds
                                && DeviceInfoBasic.IsModelRecorderNx((ModelRecorder)intModelNo))
                            {
                                DeviceCtrl.FailOverStateGet((eSaDeviceKinds)intdeviceKinds,
                                                                            oTargetDeviceInfos[i].IpAddress,
                                                                            oTargetDeviceInfos[i].HttpPort,
                                                                            oTargetDeviceInfos[i].UserName,
                                                                            oTargetDeviceInfos[i].Password,
                                                                            oTargetDeviceInfos[i].Https,
                                                                            out failOverState);
                            }
                            oTargetDeviceInfos[i].FailOverState = failOverState;

                            // シリアル情報
                            if (intdeviceKinds == (int)eSaDeviceKinds.Recorder
                                    || intdeviceKinds == (int)eSaDeviceKinds.Camera)
                            {
                                // A second request for the serial number is made only for
                                // Recorders and Cameras whose GetInfo reply left serialNo null; a
                                // failed request leaves it null.
                                if (stDeviceInfo.serialNo == null)
                                {
                                    string strSerialNo = "";

                                    // This overwrites intResult, so for the last target a failed
                                    // serial request decides the closing message and the log save.
                                    intResult = DeviceCtrl.GetSerialNo((eSaDeviceKinds)intdeviceKinds,
                                                                        intModelNo,
                                                                        stDeviceInfo.ver,
                                                                        oTargetDeviceInfos[i].IpAddress,
                                                                        oTargetDeviceInfos[i].HttpPort,
                                                                        oTargetDeviceInfos[i].UserName,
                                                                        oTargetDeviceInfos[i].Password,
                                                                        out strSerialNo,
                                                                        oTargetDeviceInfos[i].Https);

                                    if (DeviceCtrl.IsSuccess(intResult))
                                    {
                                        stDeviceInfo.serialNo = strSerialNo;
                                    }
                                }
                            }

                            oTargetDeviceInfos[i].SerialNo = stDeviceInfo.serialNo;
                            oTargetDeviceInfos[i].MacAddr = ConvertMAC.ToByteArry(stDeviceInfo.mac);
                            // This branch stores result code 327685000 and the failure branch
                            // stores 328930186; IsSucceededDeviceResult later judges this code to
                            // end the device as FINISH or NG.
                            oTargetDeviceInfos[i].Result = 327685000;
                            DelegateIsSuccess oIsSuccess = new DelegateIsSuccess(DeviceCtrl.IsSuccess);
                            MainApp.MainForm.ApplyResultToDeviceList(oTargetDeviceInfos[i], (int)eListViewIndex.ResultMessage, oIsSuccess);

                            MainApp.MainForm.SetDeviceStateOnProgressForm((eSaDeviceKinds)oTargetDeviceInfos[i].DevType,
                                                                            oTargetDeviceInfos[i].ModelNo,
                                                                            ConvertIp.ToInt(oTargetDeviceInfos[i].IpAddress),
                                                                            ProgressForm.DeviceStates.FINISH,
                                                                            base.ChangeErrorText(oTargetDeviceInfos[i].Result));
                            // blFlg is set when a firmware source is chosen for the current mode
                            // (the folder label in batch mode, the system file label in choice
                            // mode) and no longer reads m_barbar. blVerFlg is set when a target
                            // version applies to this device.
                            bool blFlg = false;
                            bool blVerFlg = false;

                            if (rbBatch.Checked)
                            {
                                if (lblSWFolder.Text != m_barbar)
                                {
                                    blFlg = true;
                                }
                            }
                            else if (rbChoice.Checked)
                            {
                                if (lblFileNameSystem.Text != m_barbar)
                                {
                                    blFlg = true;
                                }
                            }
                            else
                            {
                                // With neither mode button checked, the row is passed true, blFlg
                                // stays false, and the outer else further down passes true again.
                                lstVwDevicesCheckForm(oTargetDeviceInfos, i, true);

                            }

                            if (blFlg)
                            {
                                string strVersion = string.Empty;

                                if (rbBatch.Checked)
                                {
                                    // Batch mode looks up the highest version by model number:
                                    // Camera and HDCamera both use m_CamTypeMaxVersion, Decoder
                                    // uses m_DecTypeMaxVersion and Recorder uses
                                    // m_RecTypeMaxVersion. Any other kind is passed false at once,
                                    // and again later because stVerUp stays null.
                                    FirmVerUpInfo stVerUp = null;

                                    if (oTargetDeviceInfos[i].DevType == (int)eSaDeviceKinds.Camera)
                                    {
                                        stVerUp = (FirmVerUpInfo)m_CamTypeMaxVersion[oTargetDeviceInfos[i].ModelNo];
                                    }
                                    else if (oTargetDeviceInfos[i].DevType == (int)eSaDeviceKinds.Decoder)
                                    {
                                        stVerUp = (FirmVerUpInfo)m_DecTypeMaxVersion[oTargetDeviceInfos[i].ModelNo];
                                    }
                                    else if (oTargetDeviceInfos[i].DevType == (int)eSaDeviceKinds.HDCamera)
                                    {
                                        stVerUp = (FirmVerUpInfo)m_CamTypeMaxVersion[oTargetDeviceInfos[i].ModelNo];
                                    }
                                    else if (oTargetDeviceInfos[i].DevType == (int)eSaDeviceKinds.Recorder)
                                    {
                                        stVerUp = (FirmVerUpInfo)m_RecTypeMaxVersion[oTargetDeviceInfos[i].ModelNo];
                                    }
                                    else
                                    {
                                        lstVwDevicesCheckForm(oTargetDeviceInfos, i, false);
                                    }

                                    // With no entry for the model, the 600305213 word becomes the
                                    // error text and blVerFlg stays false, so the row is passed
                                    // false.
                                    if (stVerUp == null)
                                    {
                                        strErrorCode = CmnApp.WordCtrl.GetWord(600305213);
                                        blVerFlg = false;
                                    }
                                    else
                                    {
                                        strVersion = stVerUp.m_Version;
                                        blVerFlg = true;
                                    }
                                }
                                else if (rbChoice.Checked)
                                {
                                    int intModelKinds = 0;
                                    int intFileModelNo = 0;

                                    // Kind and model number are read from the model label with the
                                    // same ChangeModelNo used for the device's reported name, so
                                    // both sides are compared in the same terms.
                                    DeviceInfoBasic.ChangeModelNo(lblModel.Text, ref intModelKinds, ref intFileModelNo);

                                    string strFileExt = Path.GetExtension(lblFileNameSystem.Text);

                                    // A kind mismatch sets blVerFlg false. A matching kind whose
                                    // extension is not .img or .tgz leaves it at its false start.
                                    // The extension test is case-sensitive, so ".IMG" does not
                                    // match.
                                    if (oTargetDeviceInfos[i].DevType == intModelKinds)
                                    {
                                        if (strFileExt == ".img" || strFileExt == ".tgz")
                                        {
                                            int intModel = intFileModelNo;
                                            bool blFriend = false;
                                            // The file fits when its model number equals the
                                            // device's or IsFriendFirmwareType accepts the pair;
                                            // only then is the version taken from
                                            // lblFileVerSystem.
                                            blFriend = DeviceCtrl.IsFriendFirmwareType((eSaDeviceKinds)intModelKinds,
                                                                                       oTargetDeviceInfos[i].ModelNo,
                                                                                       intModel);
                                            if (intModelNo == intModel || blFriend)
                                            {
                                                strVersion = lblFileVerSystem.Text;
                                                blVerFlg = true;
                                            }
                                            else
                                            {
                                                blVerFlg = false;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        blVerFlg = false;
                                    }
                                }

                                if (blVerFlg)
                                {
                                    int intOldVerMajor = 0;    //メジャーバージョン
                                    int intOldVerMinor = 0;    //マイナーバージョン
                                    int intTargetVerMajor = 0; //メジャーバージョン
                                    int intTargetVerMinor = 0; //マイナーバージョン

                                    // Each version string is split only when it is non-empty; an
                                    // empty one leaves major and minor at 0.
                                    if (0 < strVersion.Length)
                                    {
                                        DeviceCtrl.SplitVersion(strVersion, ref intTargetVerMajor, ref intTargetVerMinor);
                                    }

                                    strVersion = oTargetDeviceInfos[i].Version;
                                    if (0 < strVersion.Length)
                                    {
                                        DeviceCtrl.SplitVersion(strVersion, ref intOldVerMajor, ref intOldVerMinor);
                                    }

                                    // A target of major 0 and minor 0, which an empty target
                                    // version leaves, passes true without looking at the device's
                                    // version.
                                    if (intTargetVerMajor == 0 && intTargetVerMinor == 0)
                                    {
                                        //一括はOldバージョンで判定なし。
                                        lstVwDevicesCheckForm(oTargetDeviceInfos, i, true);
                                    }
                                    else
                                    {
                                        // old version is lower than target version
                                        if (intOldVerMajor < intTargetVerMajor)
                                        {
                                            lstVwDevicesCheckForm(oTargetDeviceInfos, i, true);
                                        }
                                        else if (intOldVerMajor == intTargetVerMajor)
                                        {
                                            // With equal majors only the minors decide, and an
                                            // equal version passes false. Example: device major 2
                                            // minor 5 against target major 2 minor 10 gives 5 <
                                            // 10, so true; device major 3 against target major 2
                                            // reaches the outer else and passes false.
                                            if (intOldVerMinor < intTargetVerMinor)
                                            {
                                                lstVwDevicesCheckForm(oTargetDeviceInfos, i, true);
                                            }
                                            else
                                            {
                                                lstVwDevicesCheckForm(oTargetDeviceInfos, i, false);
                                            }
                                        }
                                        else
                                        {
                                            lstVwDevicesCheckForm(oTargetDeviceInfos, i, false);
                                        }
                                    }
                                }
                                else
                                {
                                    lstVwDevicesCheckForm(oTargetDeviceInfos, i, false);
                                }
                            }
                            else
                            {
                                lstVwDevicesCheckForm(oTargetDeviceInfos, i, true);
                            }

                            // For models where IsModelCameraBB holds, lstVwDevicesOpForm is called
                            // with false after the check, having been called with true at the top
                            // of the iteration.
                            if (DeviceInfoBasic.IsModelCameraBB((ModelCamera)oTargetDeviceInfos[i].ModelNo))
                            {
                                lstVwDevicesOpForm(row, false);
                            }
                        }
                        else 
                        {
                            // A failed GetInfo passes the row false, stores result 328930186 and
                            // marks the device FINISH with that code's error text. The device's
                            // kind and model stay as the caller supplied them.
                            lstVwDevicesCheckForm(oTargetDeviceInfos, i, false);
                            oTargetDeviceInfos[i].Result = 328930186;
                            DelegateIsSuccess oIsSuccess = new DelegateIsSuccess(DeviceCtrl.IsSuccess);
                            MainApp.MainForm.ApplyResultToDeviceList(oTargetDeviceInfos[i], (int)eListViewIndex.ResultMessage, oIsSuccess);
                            MainApp.MainForm.SetDeviceStateOnProgressForm((eSaDeviceKinds)oTargetDeviceInfos[i].DevType,
                                                                            oTargetDeviceInfos[i].ModelNo,
                                                                            ConvertIp.ToInt(oTargetDeviceInfos[i].IpAddress),
                                                                            ProgressForm.DeviceStates.FINISH,
                                                                            base.ChangeErrorText(oTargetDeviceInfos[i].Result));
                        }

                        // The progress form gets TRANSFER_NOW for a device whose DeviceState is
                        // TransferUnderway, then FINISH or NG as IsSucceededDeviceResult judges
                        // the stored code. NG replaces the error text with word 600305214.
                        if (eProgressDeviceStates.TransferUnderway == oTargetDeviceInfos[i].DeviceState)
                        {
                            base.SetDeviceStateOnProgressForm(ProgressForm.DeviceStates.TRANSFER_NOW, oTargetDeviceInfos[i]);
                        }
                        ProgressForm.DeviceStates resultDevState = ProgressForm.DeviceStates.FINISH;
                        if (false == base.IsSucceededDeviceResult(oTargetDeviceInfos[i].Result))
                        {
                            strErrorCode = CmnApp.WordCtrl.GetWord(600305214);
                            resultDevState = ProgressForm.DeviceStates.NG;
                        }
                        base.SetDeviceStateOnProgressForm(resultDevState, oTargetDeviceInfos[i], strErrorCode);

                        // Each target advances the bar by the same share, whether it succeeded or
                        // failed.
                        base.ProgressIncrementPercent(base.ProgressBarEachIncrementPercent);

                        // The row's result column receives strErrorCode, which stays empty unless
                        // the batch lookup found no entry or the device ended NG.
                        lstVwFileErrForm(row, (int)eListViewIndex.ResultMessage, strErrorCode);

                    }       //End of for

                    lstVwDevices.ItemChecked += this.eventListViewItemChecked;
                }       //End of if

                // Closing the progress form is enabled only once every target has been processed.
                MainApp.MainForm.EnableProgressFromClose(true);

                m_dtTranFinish = DateTime.Now;
                string strTime = string.Format(null, CmnForm.GetWord(130000201), m_dtTranFinish.ToString());
                MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.FinishTime, strTime);
                MainApp.MainForm.PlayProgressAnimation(false);
                MainApp.MainForm.SetProgressTitle(CmnForm.GetWord(600116021));
                MainApp.MainForm.SetProgressMsgText(CmnForm.GetWord(600116022));

                // Only when the last call failed are the targets copied into
                // m_bakTargetDeviceInfos, each built with the TargetDeviceInfo constructor taking
                // an existing entry. The result log is then saved under SharedInstance.DataPath,
                // named from word 600116013 and the start time, and a failed save shows an error
                // message.
                if (!DeviceCtrl.IsSuccess(intResult))
                {
                    m_bakTargetDeviceInfos = new TargetDeviceInfo[oTargetDeviceInfos.Length];

                    for (int i = 0; i < oTargetDeviceInfos.Length; i++)
                    {
                        TargetDeviceInfo tdi = new TargetDeviceInfo(oTargetDeviceInfos[i]);
                        m_bakTargetDeviceInfos[i] = tdi;
                    }
                    if (!SaveResultLogFile(Path.Combine(SharedInstance.DataPath,
                                                        AppLogFileCtrl.CreateLogFileName(CmnForm.GetWord(600116013), m_dtTranStart))))
                    {
                        MainApp.MainForm.ShowErrMsg(140000020, 110212002);
                    }
                }

                MainApp.MainForm.SetProgressBarPos(10000);
                MainApp.MainForm.EnableControl(CmnDefine.eControls.Button, true);
                // The closing message follows the same last result: a plain message on success,
                // otherwise an error dialog with the last target's strErrorCode.
                if (DeviceCtrl.IsSuccess(intResult))
                {
                    MainApp.MainForm.ShowMsg(CmnForm.GetWord(130000114), CmnForm.GetWord(130000115));
                }
                else
                {
                    base.ShowErrMsg(strErrorCode, CmnApp.WordCtrl.GetWord(110212002));
                }

                // The flag is refreshed after all rows are updated and then ChangeChkBxSelAll
                // runs; the catch path refreshes the flag but does not call ChangeChkBxSelAll.
                base.ExistErrorTerminatedDevices = base.CheckErrorTerminatedDevices();
                base.ChangeChkBxSelAll();
            }
            catch
            {
                // Any exception in the run lands here. An error is shown, lstVwFileAllErrForm
                // runs, and the progress form is closed out as on the normal path, without the
                // result log or the final message.
                base.ShowErrMsg(110212002, 110212002);
                lstVwFileAllErrForm();
                // Ensures the check handler is attached exactly once again.
                lstVwDevices.ItemChecked -= this.eventListViewItemChecked;
                lstVwDevices.ItemChecked += this.eventListViewItemChecked;

                MainApp.MainForm.EnableProgressFromClose(true);
                string strTime = string.Format(null, CmnForm.GetWord(130000200), m_dtTranStart.ToString());
                m_dtTranFinish = DateTime.Now;
                strTime = string.Format(null, CmnForm.GetWord(130000201), m_dtTranFinish.ToString());
                MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.FinishTime, strTime);
                MainApp.MainForm.PlayProgressAnimation(false);
                MainApp.MainForm.SetProgressTitle(CmnForm.GetWord(600116021));
                MainApp.MainForm.SetProgressMsgText(CmnForm.GetWord(600116022));
                MainApp.MainForm.SetProgressBarPos(10000);

                MainApp.MainForm.EnableControl(CmnDefine.eControls.Button, true);
                base.ExistErrorTerminatedDevices = base.CheckErrorTerminatedDevices();
            }
        }

        /// <summary>   
        ///	機器一覧にデバイス処理結果をセットする。
        ///	</summary>   
        ///	<param name="deviceInfo">見本機の情報を格納。</param>
        ///	<param name="serialNo">見本機のシリアルナンバー</param>
        ///	<param name="isSuccess">通信の結果を格納。</param>
        protected override void ApplyResultToDeviceList(DeviceInfoBasic deviceInfo, string serialNo, DelegateIsSuccess isSuccess)
        {
            // A call from any thread other than the control's own is re-sent with Invoke, which
            // blocks until the control's thread has run this same method.
            if (this.InvokeRequired)
            {
                DelegateApplyResultToDeviceList oMethod = new DelegateApplyResultToDeviceList(ApplyResultToDeviceList);
                this.Invoke(oMethod, new object[] { deviceInfo, serialNo, isSuccess });
            }
            else
            {
                //スーパクラス処理
                base.ApplyResultToDeviceList(deviceInfo, serialNo, isSuccess);
                //IPアドレス取得
                int ipInt = ConvertIp.ToInt(deviceInfo.IpAddress);
                if (false == m_IPv4ListItemHash.ContainsKey(ipInt))
                {
                    return;
                }

                ListViewItem lvItem = m_IPv4ListItemHash[ipInt];

                //コントロールに反映
                lvItem.SubItems[(int)eListViewIndex.ResultMessage].Text = base.ChangeErrorText(deviceInfo.Result);
                // deviceInfo must be a TargetDeviceInfoVersionUp, or this cast throws
                // InvalidCastException.
                TargetDeviceInfoVersionUp tdiv = (TargetDeviceInfoVersionUp)deviceInfo;
                lvItem.SubItems[(int)eListViewIndex.OldVersion].Text = tdiv.PreVersion;
                // The Tag is updated only when its type is exactly TargetDeviceInfoVersionUp; the
                // typeof comparison rejects subclasses, and a null Tag is skipped first.
                if (lvItem.Tag != null && typeof(TargetDeviceInfoVersionUp) == lvItem.Tag.GetType())
                {
                    TargetDeviceInfoVersionUp tdi = (TargetDeviceInfoVersionUp)lvItem.Tag;
                    tdi.ModelName = deviceInfo.ModelName;
                    tdi.MacAddr = deviceInfo.MacAddr;
                    tdi.PreVersion = ((TargetDeviceInfoVersionUp)deviceInfo).PreVersion;
                    tdi.SerialNo = deviceInfo.SerialNo;
                }
            }
        }

        /// 旧機種のアップデートファイルへ
        private void buttonOldDev_Click(object sender, EventArgs e)
        {
            // The path is fixed relative to MainApp.ExePath.
            string exePath = MainApp.ExePath + "\\V45\\FirmVerUp.exe";
            int left = Left;
            int top = Top;
            // The form is hidden before the existence check; when the file is missing, it is
            // simply shown again.
            this.Visible = false;
            if (File.Exists(exePath))
            {
                // Join blocks the form's thread until LaunchExe returns, that is until the
                // launched process exits, so this window handles no messages in the meantime. The
                // saved position is restored afterwards.
                Thread thread = new Thread(new ParameterizedThreadStart(LaunchExe));
                thread.Start(exePath);
                thread.Join();
                Left = left;
                Top = top;
                this.Visible = true;
            }
            else
            {
                this.Visible = true;
            }
        }

        private void LaunchExe(object parm)
        {
            string path = (string)parm;
            Process proc;
            // The arguments are CmnApp.EnableLogging and SharedInstance.Language, joined by one
            // space.
            proc = Process.Start(path, CmnApp.EnableLogging + " " + SharedInstance.Language);

            CmnApp.AppLog.Write("Starting : OtherApp-> Path [" + path + "]");
            CmnApp.AppLog.Write("Starting : OtherApp-> Param [" + CmnApp.EnableLogging + " " + SharedInstance.Language + "]");
            // Waits for the process to exit; Close then releases the resources held by the Process
            // object.
            proc.WaitForExit();
            proc.Refresh();
            proc.Close();
        }
        #endregion
    }
}
