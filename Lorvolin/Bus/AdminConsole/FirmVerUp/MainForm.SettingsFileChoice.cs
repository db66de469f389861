/*
 * Adds to the firmware update main form the code that finds ND400 recorders, loads and saves the
 * console settings, and handles the firmware file choices. ND400DetectStart pings every address in
 * a configured range and queries the devices that answer. It then adds only those that report the
 * ND400 recorder model to the device list, with the recorder default credentials.
 * ReadAdminConsoleConfig and SaveAdminConsoleConfig move the options between fields, the XML
 * config and the credential store. The three browse handlers validate a system, OS or extension
 * file, share the chosen device type and model in m_nDeviceType and m_nModelNo, and the system
 * handler also pre-checks list rows by version rules.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Net;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcFileIO;

using System.Windows.Forms.Design;

using eSaDeviceKinds = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.eSaDeviceKinds;
using ModelRecorder = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelRecorder;
using ProgressFormStyle = Lorvolin.Bus.AdminConsole.AcForms.CmnDefine.ProgressFormStyle;

namespace Lorvolin.Bus.AdminConsole.FirmVerUp
{
	public partial class MainForm : CmnMainFormWithDeviceList
	{
	    #region"探索"
		#region"ND400探索"
		// *************************************************************************
		//	メソッド名	：ND400DetectStart
		//	機能			：ND400探索
		//	引数			：なし
		//	戻り値		：探索機器数
		// *************************************************************************
		public int ND400DetectStart()
		{
			//プログレスフォーム
			MainApp.MainForm.ShowProgressForm(ProgressFormStyle.NoButtonNoIndicate, eRcMessageNo.Mg0200011, eRcMessageNo.Mg0200103);

			//Pingプロトコルのインスタンス作成	※結果がFalseの場合は無応答
			var pingProtocol = new ProtocolIcmp();

			//初期値設定
			var ipVal = ND400DetectAddrStart;
			var ipValEnd = ND400DetectAddrEnd;
			var subnetMaskVal = MainApp.MySubnetMask;

			// The range is inclusive, so a start of 10 and an end of 20 gives 11 slots. A start
			// above the end would give a negative size, and ReadAdminConsoleConfig resets its
			// range fields when the start exceeds the end.
			var detectCount = (ipValEnd - ipVal) + 1;

			//機器情報構造体の配列クロス
			var targetInfo = new TargetDeviceInfo[detectCount];

			//IP設定
			IPAddress argIpAddress = null;
			for (var i = 0; i < detectCount; i++)
			{
				// Builds one entry per address in the range before any ping, so the ping results
				// land in these same objects.
				var deviceInfo = new TargetDeviceInfo();

				// ネットワークバイトオーダーをホストバイトオーダーに置換
				var ipNetworkOrder = (int) (( ipVal & 0xFF000000L) >> 24) +
				            ((ipVal &        0x00FF0000) >>  8) + 
				            ((ipVal &        0x0000FF00) <<  8) + 
				            ((ipVal &        0x000000FF) << 24);

				argIpAddress = new IPAddress(ConvertIp.ToByteArray(ipNetworkOrder));
				deviceInfo.IpAddress = argIpAddress;

				targetInfo[i] = deviceInfo;

				// Steps the host-order counter, where a plain increment moves to the next address.
				// Incrementing the swapped value would change the wrong byte.
				ipVal++;
			}

			//Pingする ※結果は targetInfo.Result ("Success"/"Failure")で返す
			MainApp.DevCtrl.PingDevices(targetInfo);

			//成功したSetDeviceInfoのリストの作成
			var list = new List<TargetDeviceInfo>();
			// Keeps only the addresses that answered, so GetInfo is only asked about live hosts.
			foreach (var info in targetInfo)
			{
				if (PingControl.IsSuccess(info.Result))
				{
					list.Add(info);
				}
			}

			//DeviceCtrl.GetInfoに投げて機器情報を取得する
			DeviceCtrl.StGetInfo[] getInfoArray = null;
			var targetInfoArray = list.ToArray();
			var targetInfoCount = list.Count;
			// getInfoArray is filled through ref and read by the same index as targetInfoArray,
			// which the loop below relies on.
			DeviceCtrl.GetInfo(targetInfoArray, ref getInfoArray);

			//Info2用に変更する
			var deviceCtrl = new DeviceCtrl();

			// Reused on every loop pass and overwritten by each successful ChangeModelNo, so a
			// stale value only matters when the parse fails, and that case is skipped.
			var devType  = -1;
			var modelno  = -1;

			//登録一覧に表示する機器情報
			var addList = new List<DeviceInfoBasic>(); //登録一覧に表示する機器情報

			for (var i = 0; i < targetInfoCount; i++)
			{
				// Entries with no info reply are null and are skipped rather than added with blank
				// fields.
				if (targetInfoArray[i] != null && getInfoArray[i] != null)
				{
					// The reported name decides the kind and model, and a name that cannot be
					// parsed drops the device.
					if (DeviceInfoBasic.ChangeModelNo(getInfoArray[i].name, ref devType, ref modelno))
					{
						if (devType == (int)eSaDeviceKinds.Recorder)
						{
							if (modelno == (int)ModelRecorder.ND400)//レコーダ機限定
							{
								var info = new DeviceInfoBasic();
								// Builds the list entry from the reply's MAC and name and the
								// address that was pinged, not an address reported by the device.
								info.MacAddr = ConvertMAC.ToByteArry(getInfoArray[i].mac);
								info.IpAddress = targetInfoArray[i].IpAddress;
								info.DevType = devType;
								info.ModelNo = modelno;
								var tmpMdlName = string.Empty;
								DeviceInfoBasic.ChangeModelNoToModelName((eSaDeviceKinds)info.DevType, info.ModelNo, ref tmpMdlName);
								info.ModelName = tmpMdlName;
								if (devType == (int)eSaDeviceKinds.Recorder) //レコーダ
								{
									// Slot 2 is the recorder slot, matching the order in which
									// ReadAdminConsoleConfig fills m_AuthUserIdDef and
									// m_AuthPasswordDef.
									info.UserName = AuthUserIdDef[2];
									info.Password = AuthPasswordDef[2];
								}

								addList.Add(info);
							}
						}
					}
				}
			}

			//登録一覧に表示
			AddDetectedInfomations(addList.ToArray());

			//プログレスフォームをClose
			MainApp.MainForm.HideProgressForm();

			//検出件数
			ChangedDeviceInfoCount(lstVwDevices.Items.Count);

			// Returns only the ND400 recorders added by this run, while ChangedDeviceInfoCount
			// above gets the whole list count, including earlier rows.
			return addList.Count;
		}
		#endregion


		#endregion"探索"

		#region"設定読込み及び保存"
		/// <summary>
		/// Each option starts at its default and is replaced only when its key exists and has a
		/// non-empty value, so a missing config file leaves every default in place.
		/// </summary>
		private void ReadAdminConsoleConfig()
		{
			var strValue = string.Empty;

			//同時アクセス数
			m_ProcessNumber = PROCESS_NUM_INITIAL;
			if (MainApp.ConfigXml.GetXmlText2(OPTION_COMMON + "/" + PROCESS_NUMBER, ref strValue) && !string.IsNullOrEmpty(strValue))
			{
				// Convert.ToInt32 throws a FormatException on non-numeric text. A number outside 1
				// to 8 falls back to the default.
				m_ProcessNumber = Convert.ToInt32(strValue);
				if (m_ProcessNumber < 1 || m_ProcessNumber > 8) 
					m_ProcessNumber = PROCESS_NUM_INITIAL;
			}

			//ping checkbox
			strValue = string.Empty;
			// Only the exact CHECK_ON_VALUE string turns the ping option on, and any other text
			// counts as off.
			m_ChkBoxPing = false;
			if (MainApp.ConfigXml.GetXmlText2(OPTION_COMMON + "/" + PING_CHECK, ref strValue) && !string.IsNullOrEmpty(strValue))
			{
				if (strValue == CHECK_ON_VALUE)
				{
					m_ChkBoxPing = true;
				}
			}

			// ND400探索設定の探索／停止設定
			strValue = string.Empty;
			m_ND400Detect = false;
			if (MainApp.ConfigXml.GetXmlText2(OPTION_COMMON + "/" + ND400_DETECT, ref strValue) && !string.IsNullOrEmpty(strValue))
			{
				if (strValue == CHECK_ON_VALUE)
				{
					m_ND400Detect = true;		//探索する
				}
			}

			//Pingチェックボックスとの関係
			if (m_ChkBoxPing == false)
			{
				// Runs after both flags are read, so detection is forced off whenever ping is off,
				// whatever the stored detect flag says.
				m_ND400Detect = false;			//探索しない
			}

			//IP採番始点
			strValue = string.Empty;
			// The start falls back to the base start unless a well-formed address is stored.
			var defVal = m_ND400DetectAddrStart_Base;
			if (MainApp.ConfigXml.GetXmlText2(OPTION_COMMON + "/" + IP_ADDR_START, ref strValue) && !string.IsNullOrEmpty(strValue))
			{
				var retPropIP = CheckParam.IpFormat(strValue);
				// The address is accepted only when the IpFormat result, masked with 5 or with 6,
				// equals 5. Otherwise the base start stays.
				if (5 == (retPropIP & 5) || 5 == (retPropIP & 6))
				{
					defVal = ConvertIp.ToInt(strValue);
					// The config holds the address in network order. Converting to host order lets
					// the range checks compare addresses as plain numbers.
					defVal = IPAddress.NetworkToHostOrder(defVal);
					if (defVal < m_ND400DetectAddrStart_Base || defVal > m_ND400DetectAddrEnd_Base)
					{
						// A start outside the bases becomes ND400_DETECT_NUM below the base end,
						// but not below the base start. With bases 100 and 200 and a count of 30
						// that gives 170. A count of 150 would give 50, which is below 100, so 100
						// is used.
						defVal = (m_ND400DetectAddrEnd_Base - ND400_DETECT_NUM) < m_ND400DetectAddrStart_Base ? m_ND400DetectAddrStart_Base : m_ND400DetectAddrEnd_Base - ND400_DETECT_NUM;
					}
				}
			}
			m_ND400DetectAddrStart = defVal;

			//IP採番終点
			strValue = string.Empty;
			defVal = m_ND400DetectAddrEnd_Base;
			if (MainApp.ConfigXml.GetXmlText2(OPTION_COMMON + "/" + IP_ADDR_END, ref strValue) && !string.IsNullOrEmpty(strValue))
			{
				var retPropIP = CheckParam.IpFormat(strValue);
				if (5 == (retPropIP & 5) || 5 == (retPropIP & 6))
				{
					defVal = ConvertIp.ToInt(strValue);
					defVal = IPAddress.NetworkToHostOrder(defVal);
					if (defVal < m_ND400DetectAddrStart_Base || defVal > m_ND400DetectAddrEnd_Base)
					{
						// An end outside the base range falls back to the base end. Unlike the
						// start, it is not shifted.
						defVal = m_ND400DetectAddrEnd_Base;
					}
				}
			}
			m_ND400DetectAddrEnd = defVal;

			//範囲チェック（強制的に設定値をOKにする処理）
			if (m_ND400DetectAddrStart > m_ND400DetectAddrEnd)
			{
				// A start above the end resets both to the defaults used above, so
				// ND400DetectStart never gets a reversed range.
				m_ND400DetectAddrStart = (m_ND400DetectAddrEnd_Base - ND400_DETECT_NUM) < m_ND400DetectAddrStart_Base ? m_ND400DetectAddrStart_Base : m_ND400DetectAddrEnd_Base - ND400_DETECT_NUM;
				m_ND400DetectAddrEnd = m_ND400DetectAddrEnd_Base;
			}

			// Copies the stored credentials into five slots in the order camera, HCM, recorder,
			// RecNX, others. SaveAdminConsoleConfig writes them back in the same order.
			m_AuthUserIdDef[0] = MainApp.AuthData.Camera.User;
			m_AuthUserIdDef[1] = MainApp.AuthData.HCM.User;
			m_AuthUserIdDef[2] = MainApp.AuthData.Recorder.User;
			m_AuthUserIdDef[3] = MainApp.AuthData.RecNX.User;
			m_AuthUserIdDef[4] = MainApp.AuthData.Others.User;

			m_AuthPasswordDef[0] = MainApp.AuthData.Camera.Password;
			m_AuthPasswordDef[1] = MainApp.AuthData.HCM.Password;
			m_AuthPasswordDef[2] = MainApp.AuthData.Recorder.Password;
			m_AuthPasswordDef[3] = MainApp.AuthData.RecNX.Password;
			m_AuthPasswordDef[4] = MainApp.AuthData.Others.Password;

			//CHフラグをINIから取り出す
			strValue = string.Empty;
			m_CountryIsCh = false;
			// This flag is read from its own key, without the OPTION_COMMON prefix the other
			// options use.
			if (MainApp.ConfigXml.GetXmlText2(CH_CHECKFLAG, ref strValue) && !string.IsNullOrEmpty(strValue))
			{
				if (strValue == CHECK_ON_VALUE)
				{
					m_CountryIsCh = true;
				}
			}

			// ブラウザ切替制御
			strValue = string.Empty;
			m_ForceBrowseIE = false;
			if (MainApp.ConfigXml.GetXmlText2(OPTION_COMMON + '/' + FORCE_BROWSE_IE, ref strValue) && !string.IsNullOrEmpty(strValue))
			{
				if (strValue == CHECK_ON_VALUE)
				{
					m_ForceBrowseIE = true;
				}
			}

			//カメラ・EVR再起動回数
			strValue = string.Empty;
			m_CamEvrCount = CAM_EVR_COUNT_INITIAL;
			if (MainApp.ConfigXml.GetXmlText2(OPTION_COMMON + "/" + CAM_EVR_COUNT, ref strValue) && !string.IsNullOrEmpty(strValue))
			{
				// Same parse rule as the access count, with a valid range of 1 to 20.
				m_CamEvrCount = Convert.ToInt32(strValue);
				if (m_CamEvrCount < 1 || m_CamEvrCount > 20)
					m_CamEvrCount = CAM_EVR_COUNT_INITIAL;
			}

			//カメラ・EVR再起動間隔
			strValue = string.Empty;
			m_CamEvrInterval = CAM_EVR_INTERVAL_INITIAL;
			if (MainApp.ConfigXml.GetXmlText2(OPTION_COMMON + "/" + CAM_EVR_INTERVAL, ref strValue) && !string.IsNullOrEmpty(strValue))
			{
				// Valid range 1 to 120. Any other number falls back to the default.
				m_CamEvrInterval = Convert.ToInt32(strValue);
				if (m_CamEvrInterval < 1 || m_CamEvrInterval > 120)
					m_CamEvrInterval = CAM_EVR_INTERVAL_INITIAL;
			}
		}

		private void SaveAdminConsoleConfig()
		{
			// Set by any write that fails. Every later write is still attempted, and one message
			// covers them all at the end.
			var isError = false;

			//ネットワーク設定、詳細設定
			var strValue = string.Empty;

			//同時アクセス数
			strValue = Convert.ToString(m_ProcessNumber);
			// The count is written as entered, and range checks only happen when it is read back.
			if (!MainApp.ConfigXml.SetXmlText(OPTION_COMMON + "/" + PROCESS_NUMBER, strValue)) isError = true;

			//pingチェックボックス
			if (m_ChkBoxPing == true)
			{
				// Flags are written as CHECK_ON_VALUE or CHECK_OFF_VALUE, and the reader treats
				// anything but the on value as off.
				strValue = CHECK_ON_VALUE;
			}
			else
			{
				strValue = CHECK_OFF_VALUE;
			}
			if (!MainApp.ConfigXml.SetXmlText(OPTION_COMMON + "/" + PING_CHECK, strValue)) isError = true;

			// ND400探索設定の探索／停止設定
			if (m_ND400Detect == true)
			{
				strValue = CHECK_ON_VALUE;
			}
			else
			{
				strValue = CHECK_OFF_VALUE;
			}
			if (!MainApp.ConfigXml.SetXmlText(OPTION_COMMON + "/" + ND400_DETECT, strValue)) isError = true;

			//IP採番始点
			strValue = ConvertIp.ToString(IPAddress.HostToNetworkOrder(m_ND400DetectAddrStart));
			if (!MainApp.ConfigXml.SetXmlText(OPTION_COMMON + "/" + IP_ADDR_START, strValue)) isError = true;

			//IP採番終点
			strValue = ConvertIp.ToString(IPAddress.HostToNetworkOrder(m_ND400DetectAddrEnd));
			if (!MainApp.ConfigXml.SetXmlText(OPTION_COMMON + "/" + IP_ADDR_END, strValue)) isError = true;

			// Writes the five credential slots back into the shared store and then saves it to the
			// application data path. Its outcome does not feed isError.
			MainApp.AuthData.Camera.User = m_AuthUserIdDef[0];
			MainApp.AuthData.HCM.User = m_AuthUserIdDef[1];
			MainApp.AuthData.Recorder.User = m_AuthUserIdDef[2];
			MainApp.AuthData.RecNX.User = m_AuthUserIdDef[3];
			MainApp.AuthData.Others.User = m_AuthUserIdDef[4];

			MainApp.AuthData.Camera.Password = m_AuthPasswordDef[0];
			MainApp.AuthData.HCM.Password = m_AuthPasswordDef[1];
			MainApp.AuthData.Recorder.Password = m_AuthPasswordDef[2];
			MainApp.AuthData.RecNX.Password = m_AuthPasswordDef[3];
			MainApp.AuthData.Others.Password = m_AuthPasswordDef[4];

			MainApp.AuthData.Save(SharedInstance.AppDataPath);

			// NIC情報
			if (!MainApp.ConfigXml.SetXmlText("NetworkSetting/NicNo", MainApp.NicNo.ToString())) isError = true;
			if (!MainApp.ConfigXml.SetXmlText("NetworkSetting/NicName", MainApp.NicName)) isError = true;

			//ブラウザ切替制御
			if (m_ForceBrowseIE == true)
			{
				strValue = CHECK_ON_VALUE;
			}
			else
			{
				strValue = CHECK_OFF_VALUE;
			}
			if (!MainApp.ConfigXml.SetXmlText(OPTION_COMMON + '/' + FORCE_BROWSE_IE, strValue)) isError = true;

			//メッセージ表示
			if (isError)
			{
				// One warning is shown after all the writes, however many failed.
				MessageBox.Show(CmnForm.GetWord(eRcMessageNo.Mg0212005)
					, CmnForm.GetWord(eRcMessageNo.Mg0212002)
					, MessageBoxButtons.OK
					, MessageBoxIcon.Exclamation);
			}
		}
		#endregion"設定読込み及び保存"

		//*************************************************************************
		//	メソッド名	：OpenCloseChoicePanel
		//	機能		：個別の場合はファームアップファイル選択のパネルオープン
		//				　一括の場合はファームアップファイル選択のパネルクローズ
		//	引数		：なし
		//	戻り値		：なし
		//*************************************************************************
		private void OpenCloseChoicePanel()
		{
			// Layout is suspended while several controls move, and resumed without a forced layout
			// pass.
			SuspendLayout();

			// Batch mode hides the choice panel. The device label and panel2 move up by its
			// height, and panel2 and the list grow by the same amount. The select-all box and the
			// two count labels move down, so they stay below the longer list.
			if (rbBatch.Checked)
			{
				// The moves are relative to the current positions, so calling this twice for the
				// same mode would shift everything twice.
				panelChoice.Visible = false;
				slblDeviceList.Location = new Point(3, slblDeviceList.Location.Y - panelChoice.Size.Height);
				panel2.Location = new Point(3, panel2.Location.Y - panelChoice.Size.Height);
				chkBxSelAll.Location = new Point(3, chkBxSelAll.Location.Y + panelChoice.Size.Height);
				lblSelDeviceCnt.Location = new Point(lblSelDeviceCnt.Location.X, lblSelDeviceCnt.Location.Y + panelChoice.Size.Height);
				lblDeviceCnt.Location = new Point(lblDeviceCnt.Location.X, lblDeviceCnt.Location.Y + panelChoice.Size.Height);
				panel2.Size = new Size(panel2.Size.Width, panel2.Size.Height + panelChoice.Size.Height);
				lstVwDevices.Size = new Size(lstVwDevices.Size.Width, lstVwDevices.Size.Height + panelChoice.Size.Height);
			}
			else
			{
				// Individual mode reverses each batch move by the same panel height, which
				// restores the original layout.
				panelChoice.Visible = true;
				slblDeviceList.Location = new Point(3, slblDeviceList.Location.Y + panelChoice.Size.Height);
				panel2.Location = new Point(3, panel2.Location.Y + panelChoice.Size.Height);
				chkBxSelAll.Location = new Point(3, chkBxSelAll.Location.Y - panelChoice.Size.Height);
				lblSelDeviceCnt.Location = new Point(lblSelDeviceCnt.Location.X, lblSelDeviceCnt.Location.Y - panelChoice.Size.Height);
				lblDeviceCnt.Location = new Point(lblDeviceCnt.Location.X, lblDeviceCnt.Location.Y - panelChoice.Size.Height);
				panel2.Size = new Size(panel2.Size.Width, panel2.Size.Height - panelChoice.Size.Height);
				lstVwDevices.Size = new Size(lstVwDevices.Size.Width, lstVwDevices.Size.Height - panelChoice.Size.Height);
			}

			ResumeLayout(false);
		}

		//*************************************************************************
		//	メソッド名	：rbBatch_CheckedChanged
		//	機能		：一括／個別の切替 (ファームアップファイル選択パネルの開閉)
		//*************************************************************************
		private void rbBatch_CheckedChanged(object sender, EventArgs e)
		{
			// Fires once on every switch (the batch button is either checked or unchecked), so
			// the panel moves are applied exactly once per switch.
			OpenCloseChoicePanel();
		}

		//*************************************************************************
		//	メソッド名	：rbChoice_CheckedChanged
		//	機能		：一括／個別の切替 (開始ボタンの状態を選び直す)
		//*************************************************************************
		private void rbChoice_CheckedChanged(object sender, EventArgs e)
		{
			// Start needs a folder in batch mode and a file in individual mode.
			ChangedDeviceInfoCount(lstVwDevices.Items.Count);
		}

		#region 「ファイル選択」クリック            レコーダ・カメラ用
		//*************************************************************************
		//	メソッド名	：btnBrowseFileName_Click
		//	機能		： 「ファイル選択」クリック
		//	引数		：sender     V:
		//				  e          V:
		//	戻り値		：なし
		//*************************************************************************
		/// <summary>
		/// 「ファイル選択」クリック
		/// </summary>
		/// <param name="sender">V:なし</param>
		/// <param name="e">V:なし</param>
		/// <returns>なし</returns>
		private void btnBrowseFileNameSystem_Click(object sender, EventArgs e)
		{
			// The dialog opens with the current label path, and Cancel leaves every label and
			// field unchanged.
			string strFilePath = this.lblFileNameSystem.Text;
			DialogResult dr;
			dr = ShowFileSelectDialog(false, eRcMessageNo.Mg0100306, ref strFilePath);

			//メッセージ表示
			if (dr == DialogResult.Cancel)
			{
				return;
			}

			// バージョンアップファイルのチェック処理 レコーダ用
			var imgVersionUpFile = new VersionUpFile(strFilePath);

			// ファイル形式の確認
			ResultCheckFirmwareFileName resultInfo = null;
			// The file must pass the format check for the system file type. resultInfo carries its
			// device kind, model and version.
			int nRet = imgVersionUpFile.CheckValidFormatVersionUpFile(VersionUpFile.VersionUpFileType.TYPE_SYSTEM_KEYBOARD_CEC, ref resultInfo);
			if (!imgVersionUpFile.IsSuccess(nRet))
			{
				// 戻り値判定
				var fileErrDetail = (eErrDetails)imgVersionUpFile.GetDllErrDetail(nRet);
				ShowFileErrorMessage(fileErrDetail);
				return;
			}

			// tgzファイルの場合のみチェックする
			string ver = string.Empty;
			var extName = Path.GetExtension(strFilePath);
			// For .tgz files the version is read from the archive for the file's recorder model,
			// so non-recorder archives are refused first. Other files use the version in
			// resultInfo.
			if (0 == String.Compare(".tgz", extName, StringComparison.CurrentCultureIgnoreCase))
			{
				if (resultInfo.DeviceType!=eSaDeviceKinds.Recorder)//レコーダ機限定
				{
					ShowErrMsg(eRcMessageNo.Mg0000006, eRcMessageNo.Mg0212002);
					return;
				}
				//レコーダ機種ごとのバージョン取得
				nRet = imgVersionUpFile.GetVersion(VersionUpFile.VersionUpFileType.TYPE_SYSTEM_KEYBOARD_CEC, (ModelRecorder)resultInfo.ModelNo, ref ver);
				if (!imgVersionUpFile.IsSuccess(nRet))
				{
					// 戻り値判定
					var fileErrDetail = (eErrDetails)imgVersionUpFile.GetDllErrDetail(nRet);
					ShowFileErrorMessage(fileErrDetail);
					return;
				}
			}
			else
			{
				ver = resultInfo.Version;
			}

			//バージョンアップ拡張ユニットチェック
			if (!string.IsNullOrEmpty(lblFileNameExtend.Text))//機器以外の時にチェックは不要
			{
				// The extension cross-check runs only when an extension file is actually chosen,
				// meaning the label is neither empty nor the m_barbar placeholder.
				if (m_barbar != lblFileNameExtend.Text)
				{
					nRet = imgVersionUpFile.CanVersionUpExtendUnit(resultInfo.DeviceType, resultInfo.ModelNo, ver);
					if (!imgVersionUpFile.IsSuccess(nRet))
					{
						eErrDetails extUnitNo = (eErrDetails)imgVersionUpFile.GetDllErrDetail(nRet);
						if(extUnitNo == eErrDetails.eVerupExtUnitNotSupport)
						{
							// An extension unit that does not support this version clears the
							// selection through ClearAll, and the handler continues only when
							// ClearAll returns true. Any other failure shows its message and
							// stops.
							if (!ClearAll()) return;
						}
						else
						{
							ShowFileErrorMessage(extUnitNo);
							return;
						}
					}
				}
			}

			// The version is upper-cased and trimmed, and a blank result shows the m_barbar
			// placeholder.
			lblFileVerSystem.Text = ver.ToUpper();
			lblFileVerSystem.Text = lblFileVerSystem.Text.Trim();
			if(string.IsNullOrEmpty(lblFileVerSystem.Text))
			{
				lblFileVerSystem.Text = m_barbar;
			}

			//製品名を「モデルNo」から取得
			if (resultInfo.DeviceType == eSaDeviceKinds.Recorder)//レコーダ機限定
			{
				// HD600 files look up their name under a fixed model number instead of the one in
				// the file.
				if ((int)ModelRecorder.HD600 == resultInfo.ModelNo)
				{
					lblModel.Text = SharedInstance.GetModelName(eSaDeviceKinds.Recorder, 22);
				}
				else
				{
					lblModel.Text = SharedInstance.GetModelName(eSaDeviceKinds.Recorder, resultInfo.ModelNo);
				}
			}
			else if (resultInfo.DeviceType == eSaDeviceKinds.HCM)	//HCM限定
			{
				lblModel.Text = SharedInstance.GetModelName(eSaDeviceKinds.HCM, resultInfo.ModelNo);
			}
			else if (resultInfo.DeviceType == eSaDeviceKinds.Camera)	//カメラ限定
			{
				lblModel.Text = SharedInstance.GetModelName(eSaDeviceKinds.Camera, resultInfo.ModelNo);
			}

			// These fields hold the chosen file's kind and model, which the OS and extension
			// handlers and the row matching below read.
			m_nDeviceType = (int)resultInfo.DeviceType;
			m_nModelNo = resultInfo.ModelNo;

			// ファイル名
			lblFileNameSystem.Text = strFilePath;

			// 機器情報の件数
			ChangedDeviceInfoCount(lstVwDevices.Items.Count);

			//バージョン比較&チェックボックスチェック
			lstVwDevices.ItemChecked -= eventListViewItemChecked;

			int count = lstVwDevices.Items.Count;
			for (var i = 0; i < count; i++)
			{
				var devType = -1;
				var modelNo = -1;
				// Rows whose model name cannot be parsed keep their current check state.
				if (DeviceInfoBasic.ChangeModelNo(lstVwDevices.Items[i].SubItems[(int)DeviceListColumn.ModelName].Text, ref devType, ref modelNo))//機種
				{
					// Only the model number is compared, and rows of another model are unchecked.
					if (m_nModelNo == modelNo)
					{
						//バージョン比較
						var sDeviceVer = string.Empty;
						var sUpGradeFileVer = string.Empty;
						var devMajor = 0;
						var devMinor = 0;
						var fileMajor = 0;
						var fileMinor = 0;
						//デバイスバージョン
						sDeviceVer = lstVwDevices.Items[i].SubItems[(int)DeviceListColumn.Version].Text;
						if (0 < sDeviceVer.Length)
						{
							DeviceCtrl.SplitVersion(sDeviceVer, ref devMajor, ref devMinor);
						}
						//アップグレードファイルバージョン
						sUpGradeFileVer = lblFileVerSystem.Text;
						if (0 < sUpGradeFileVer.Length)
						{
							DeviceCtrl.SplitVersion(sUpGradeFileVer, ref fileMajor, ref fileMinor);
						}

						// A file version that is empty or parses to 0.0 checks the row without any
						// version comparison.
						if (fileMajor == 0 && fileMinor== 0)
						{
							lstVwDevices.Items[i].Checked = true;
						}
						else
						{
							//新旧4世代チェック
							int nECheckRes = 0;
							int nECheckStep = -1;

							string sModelName = lstVwDevices.Items[i].SubItems[(int)DeviceListColumn.ModelName].Text;

							// A non-zero result marks the device as crossing firmware generations,
							// and nECheckStep picks the rule branch below. Zero falls to the plain
							// newer-version test.
							nECheckRes = DeviceCtrl.FirmUploadTwoStepModelContentCheck(sModelName, sDeviceVer, ref nECheckStep);
							if (nECheckRes != 0)	//新旧世代
							{
								if (nECheckStep == 0)
								{
									// In step 0, a file with major 2 or higher is allowed only as
									// 9.99. Lower majors must be newer than the device, so a 1.5
									// file on a 1.2 device is checked.
									if (fileMajor >= 2)
									{
										//G5→RW
										if ((fileMajor == 9) && (fileMinor == 99))
										{
											lstVwDevices.Items[i].Checked = true;		//バージョンアップ可
										}
										else
										{
											lstVwDevices.Items[i].Checked = false;		//バージョンアップ不可
										}
									}
									else
									{
										if ((devMajor < fileMajor) || ((devMajor == fileMajor) && (devMinor < fileMinor)))
										{
											lstVwDevices.Items[i].Checked = true;		//バージョンアップ可
										}
										else
										{
											lstVwDevices.Items[i].Checked = false;		//バージョンアップ不可
										}
									}
								}
								else if (nECheckStep == 3)		//G5→G7
								{
									//4→99
									if ((fileMajor == 9) && (fileMinor == 99))
									{
										lstVwDevices.Items[i].Checked = false;	//バージョンアップ不可
									}
										//G5→G5.5対応は除外
									else if((fileMajor == 4) && ((fileMinor >= 0) && (fileMinor <= 9)))	//G5→G5.5対応は除外
									{
										lstVwDevices.Items[i].Checked = false;		//バージョンアップ不可
									}
									else if (fileMajor >= 4)
									{
										lstVwDevices.Items[i].Checked = false;	//バージョンアップ不可
									}
									else if(fileMajor >= 2)
									{
										lstVwDevices.Items[i].Checked = true;		//バージョンアップ可
									}
									else
									{
										lstVwDevices.Items[i].Checked = false;		//バージョンアップ不可
									}
								}
								else if (nECheckStep == 4)		//G5→G5.5
								{
									//99→x
									if ((fileMajor == 9) && (fileMinor == 99))
									{
										lstVwDevices.Items[i].Checked = false;		//バージョンアップ不可
									}
										//G5→G5.5対応(x→4.0～4.9のみ可)
									else if ((fileMajor == 4) && ((fileMinor >= 0) && (fileMinor <= 9)))
									{
										if ((devMajor < fileMajor) || ((devMajor == fileMajor) && (devMinor < fileMinor)))
										{
											lstVwDevices.Items[i].Checked = true;		//バージョンアップ可
										}
										else
										{
											lstVwDevices.Items[i].Checked = false;	//バージョンアップ不可
										}
									}
									else if (fileMajor >= 4)
									{
										lstVwDevices.Items[i].Checked = true;		//バージョンアップ可
									}
									else if (fileMajor >= 2)
									{
										lstVwDevices.Items[i].Checked = false;	//バージョンアップ不可
									}
									else
									{
										lstVwDevices.Items[i].Checked = false;	//バージョンアップ不可
									}
								}
								else if (nECheckStep == 1)
								{
									// In step 1, 4.0 to 4.9 is allowed whatever the device
									// version. 9.99 and other majors of 4 or more are refused, and
									// majors 1 to 3 must be newer than the device.
									if ((fileMajor == 9) && (fileMinor == 99))
									{
										lstVwDevices.Items[i].Checked = false;	//バージョンアップ不可
									}
									else if ((fileMajor == 4) && ((fileMinor >= 0) && (fileMinor <= 9)))
									{
										lstVwDevices.Items[i].Checked = true;		//バージョンアップ可
									}
									else if (fileMajor >= 4)
									{
										lstVwDevices.Items[i].Checked = false;	//バージョンアップ不可
									}
									else if (fileMajor >= 1)
									{
										if ((devMajor < fileMajor) || ((devMajor == fileMajor) && (devMinor < fileMinor)))
										{
											lstVwDevices.Items[i].Checked = true;		//バージョンアップ可
										}
										else
										{
											lstVwDevices.Items[i].Checked = false;	//バージョンアップ不可
										}
									}
									else
									{
										lstVwDevices.Items[i].Checked = false;	//バージョンアップ不可
									}
								}
								else if (nECheckStep == 2)		//G7→G5
								{
									//4→99
									if ((fileMajor == 9) && (fileMinor == 99))
									{
										lstVwDevices.Items[i].Checked = false;	//バージョンアップ不可
									}
										//G5→G5.5対応は除外
									else if ((fileMajor == 4) && ((fileMinor >= 0) && (fileMinor <= 9)))
									{
										lstVwDevices.Items[i].Checked = false;		//バージョンアップ不可
									}
									else if (fileMajor >= 4)
									{
										if ((devMajor < fileMajor) || ((devMajor == fileMajor) && (devMinor < fileMinor)))
										{
											lstVwDevices.Items[i].Checked = true;		//バージョンアップ可
										}
										else
										{
											lstVwDevices.Items[i].Checked = false;	//バージョンアップ不可
										}
									}
									else
									{
										lstVwDevices.Items[i].Checked = false;	//バージョンアップ不可
									}
								}
							}
							else	//2.x 3.x
							{
								// Plain newer-version test: a 3.1 file on a 2.5 device is checked,
								// and a 3.5 file on a 3.5 device is not.
								if (fileMajor > devMajor)
								{
									lstVwDevices.Items[i].Checked = true;		//バージョンアップ可
								}
								else if (fileMajor == devMajor)
								{
									if (fileMinor > devMinor)
									{
										lstVwDevices.Items[i].Checked = true;		//バージョンアップ可
									}
									else
									{
										lstVwDevices.Items[i].Checked = false;	//バージョンアップ不可
									}
								}
								else
								{
									lstVwDevices.Items[i].Checked = false;	//バージョンアップ不可
								}
							}
						}
					}
					else
					{
						lstVwDevices.Items[i].Checked = false;
					}
				}
			}
			lstVwDevices.ItemChecked += eventListViewItemChecked;

			this.btnAdd.Enabled = true;
			btnOpenDeviceInfoFile.Enabled = true;

			// The OS and extension browse buttons follow CanSelectVersionUpFileOSorExtend for the
			// type and model just stored.
			var existsFileOsOrExt = CanSelectVersionUpFileOSorExtend((eSaDeviceKinds)DeviceType, ModelNo);
			this.btnBrowseFileNameOS.Enabled = existsFileOsOrExt;
			this.btnBrowseFileNameExtend.Enabled = existsFileOsOrExt;

			// Refreshes the select-all box after the bulk check changes made while the handler was
			// detached.
			ChangeChkBxSelAll();
		}
		#endregion 「ファイル選択」クリック            レコーダ・カメラ用

        #region 「ファイル選択」クリック            レコーダのOS
        //*************************************************************************
        //	メソッド名	：btnBrowseFileNameOS_Click
        //	機能		： 「ファイル選択」クリック
        //	引数		：sender     V:
        //				  e          V:
        //	戻り値		：なし
        //*************************************************************************
        /// <summary>
		/// 「ファイル選択」クリック
		/// </summary>
		/// <param name="sender">V:なし</param>
		/// <param name="e">V:なし</param>
		/// <returns>なし</returns>
		private void btnBrowseFileNameOS_Click(object sender, EventArgs e)
		{
			string strFilePath = this.lblFileNameOS.Text;
			DialogResult dr;
			dr = ShowFileSelectDialog(false, eRcMessageNo.Mg0100306, ref strFilePath);

			//メッセージ表示
			if (dr == DialogResult.Cancel)
			{
				return;
			}

			// バージョンアップファイルのチェック処理 レコーダ用
			VersionUpFile imgVersionUpFile = new VersionUpFile(strFilePath);

			// ファイル形式の確認
			ResultCheckFirmwareFileName resultInfo = null;
			// An unsupported model code is tolerated here, so an OS file is accepted even when the
			// format check cannot place its model. Other errors stop with a message.
			int nRet = imgVersionUpFile.CheckValidFormatVersionUpFile(VersionUpFile.VersionUpFileType.TYPE_SYSTEM_OS, ref resultInfo);
			if (!imgVersionUpFile.IsSuccess(nRet))
			{
				// 戻り値判定
				eErrDetails fileErrDetail = (eErrDetails)imgVersionUpFile.GetDllErrDetail(nRet);
				if(fileErrDetail != eErrDetails.eUnsupportModelCode)
				{
					ShowFileErrorMessage(fileErrDetail);
					return;
				}
			}

			// When the current system selection does not allow an OS file, the selection is
			// cleared first, and the handler stops if ClearAll returns false.
			if (CanSelectVersionUpFileOSorExtend((eSaDeviceKinds)DeviceType, ModelNo) == false)
			{
				if (!ClearAll()) return;
			}

			//バージョン取得
			string ver = string.Empty;
			// The version is always read for the HDD recorder model, whichever model the file
			// named.
			nRet = imgVersionUpFile.GetVersion(VersionUpFile.VersionUpFileType.TYPE_SYSTEM_OS, (ModelRecorder)eSaRecModelKinds.HDD, ref ver);
			if (!imgVersionUpFile.IsSuccess(nRet))
			{
				// A version read failure shows a generic message rather than the file error
				// detail.
				ShowErrMsg(eRcMessageNo.Mg0000006, eRcMessageNo.Mg0212002);
				return;
			}

			// OSバージョン
			lblFileVerOS.Text = ver.ToUpper();
			// ファイル名
			lblFileNameOS.Text = strFilePath;

			// 機器情報の件数
			ChangedDeviceInfoCount(lstVwDevices.Items.Count);

			//レコーダのOSを配下
			m_nDeviceType = (int)eSaDeviceKinds.Recorder;
			// Overwrites the type and model set by any earlier system file choice with recorder
			// and HDD.
			m_nModelNo = (int)eSaRecModelKinds.HDD;

			//製品名を「モデルNo」から取得
			lblModel.Text = SharedInstance.GetModelName(eSaDeviceKinds.Recorder, m_nModelNo);

			this.btnAdd.Enabled = true;
			btnOpenDeviceInfoFile.Enabled = true;
		}
		#endregion 「ファイル選択」クリック            レコーダのOS

        #region 「ファイル選択」クリック            レコーダの拡張ユニット
        //*************************************************************************
        //	メソッド名	：btnBrowseFileNameExtend_Click
        //	機能		： 「ファイル選択」クリック
        //	引数		：sender     V:
        //				  e          V:
        //	戻り値		：なし
        //*************************************************************************
        /// <summary>
		/// 「ファイル選択」クリック
		/// </summary>
		/// <param name="sender">V:なし</param>
		/// <param name="e">V:なし</param>
		/// <returns>なし</returns>
		private void btnBrowseFileNameExtend_Click(object sender, EventArgs e)
		{
			string strFilePath = this.lblFileNameExtend.Text;
			DialogResult dr;
			dr = ShowFileSelectDialog(false, eRcMessageNo.Mg0100306, ref strFilePath);

			//メッセージ表示
			if (dr == DialogResult.Cancel)
			{
				return;
			}

			//レコーダの拡張ユニット専用の処理
			int nRet;
			string sVer = string.Empty;

			// バージョンアップファイルのチェック処理 レコーダ用
			var imgVersionUpFile = new VersionUpFile(strFilePath);

			// ファイル形式の確認
			ResultCheckFirmwareFileName resultInfo = null;
			// As with the OS file, an unsupported model code is tolerated and other format errors
			// stop with a message.
			nRet = imgVersionUpFile.CheckValidFormatVersionUpFile(VersionUpFile.VersionUpFileType.TYPE_SYSTEM_UX, ref resultInfo);
			if (!imgVersionUpFile.IsSuccess(nRet))
			{
					// 戻り値判定
				var fileErrDetail = (eErrDetails)imgVersionUpFile.GetDllErrDetail(nRet);
				if(fileErrDetail != eErrDetails.eUnsupportModelCode)
				{
					ShowFileErrorMessage(fileErrDetail);
					return;
				}
			}

			sVer = resultInfo.Version;

			// The extension is checked against the chosen system version only when a real system
			// file is chosen and the stored kind is recorder. Otherwise the model becomes UX_A.
			if (!string.IsNullOrEmpty(lblFileNameSystem.Text) && m_barbar != lblFileNameSystem.Text && DeviceType == (int)eSaDeviceKinds.Recorder)//機器以外の時にチェックは不要
			{
				// Uses the system version shown in lblFileVerSystem, so the check follows the
				// trimmed, upper-cased text set by the system handler.
				nRet = imgVersionUpFile.CanVersionUpExtendUnit((eSaDeviceKinds)DeviceType, ModelNo, lblFileVerSystem.Text);
				if (!imgVersionUpFile.IsSuccess(nRet))
				{
					// 戻り値判定
					var fileErrDetail = (eErrDetails)imgVersionUpFile.GetDllErrDetail(nRet);
					ShowFileErrorMessage(fileErrDetail);
					return;
				}
			}
			else
			{
				// その他の場合
				m_nModelNo = (int)eSaUxModelKinds.UX_A;
			}

			// ファイル名
			lblFileNameExtend.Text = strFilePath;
			// 拡張ユニットバージョン
			lblFileVerExtend.Text = sVer.ToUpper();

			// 機器情報の件数
			ChangedDeviceInfoCount(lstVwDevices.Items.Count);

			//レコーダのOSを配下
			m_nDeviceType = (int)eSaDeviceKinds.Recorder;

			//製品名を「モデルNo」から取得
			lblModel.Text = SharedInstance.GetModelName(eSaDeviceKinds.Recorder, m_nModelNo);

			// Any successful file choice enables adding devices and opening a device info file.
			this.btnAdd.Enabled = true;
			btnOpenDeviceInfoFile.Enabled = true;
		}
		#endregion 「ファイル選択」クリック            レコーダの拡張ユニット


        #region クリアボタンクリック
        //*************************************************************************
        //	メソッド名		：btnClear_Click
        //	機能			：クリアボタンクリック時
        //	引数			：sender				[IN]				：
        //					：e				[IN]				：
        //	補足			：なし
        //*************************************************************************
        private void btnClear_Click(object sender, EventArgs e)
		{
			// The ClearAll result is not used here, since the button has nothing further to do.
			ClearAll();
		}
		#endregion クリアボタンクリック
	}
}
