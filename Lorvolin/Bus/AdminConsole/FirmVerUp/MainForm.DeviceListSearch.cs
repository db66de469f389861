/*
 * Fills and maintains the device list on the main form and turns its rows into version-up work. A
 * search starts in btnSearch_Click and runs through DetectDevices. It reports back through
 * CallbackDetectDeviceCamera, which converts the result table, applies default logins and merges
 * the devices into the list view. After that it starts the follow-up version check. Each list row
 * carries its device record in Tag, and the IPv4 and MAC hashtables point back to the rows. Every
 * path that adds, removes or readdresses a row must keep those two tables in step with the list
 * view. Editing a row, the option dialog and the pre-start address checks all work on that same
 * shared state.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.Threading;

using Lorvolin.Bus.AdminConsole.AcCommon;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcForms;


namespace Lorvolin.Bus.AdminConsole.FirmVerUp
{
	public partial class MainForm : CmnMainFormWithDeviceList
	{
        /// <summary>
        /// エラーテキストを、戻り値から判別して返却する
        /// </summary>
        /// <param name="nErrorCode">戻り値</param>
        /// <returns>エラーテキスト</returns>
        public override string ChangeErrorText( int nErrorCode )
        {
            // Picks the text by the module class encoded in the code. Basic-module codes are split
            // into a detail number, and specific details get their own words. File-I/O codes only
            // tell success from failure. Anything else, and any detail not listed, falls to the
            // generic word formatted with the full code. For example, a basic-module failure with
            // detail 401 returns word 140000109, while an unlisted detail such as 9999 returns the
            // generic text containing nErrorCode.
            if ( ReturnValue.IsErrorClass( ModuleTypes.eBasic, DeviceCtrl.GetDllErrClass( nErrorCode ) ) )
            {
                int nErrorDetail = DeviceCtrl.GetDllErrDetail( nErrorCode );

                // A success code yields an empty string, except detail 5020, which still carries a
                // message word.
                if ( DeviceCtrl.IsSuccess( nErrorCode ) )
                {
                    if ( 5020 == nErrorDetail )
                    {
                        return CmnForm.GetWord( 140000108 );
                    }

                    return string.Empty;
                }

                if ( 401 == nErrorDetail )
                {
                    return CmnForm.GetWord( 140000109 );
                }

                if ( 5064 == nErrorDetail )
                {
                    return CmnForm.GetWord( 600305215 );
                }

                if ( 5070 == nErrorDetail )
                {
                    return CmnForm.GetWord( 170200042 );
                }

                if ( 5076 == nErrorDetail )
                {
                    return CmnForm.GetWord( 900306100 );
                }

                if ( 5077 == nErrorDetail )
                {
                    return CmnForm.GetWord( 900306101 );
                }

                if ( 5078 == nErrorDetail )
                {
                    return CmnForm.GetWord( 900306105 );
                }

                if ( 5079 == nErrorDetail )
                {
                    return CmnForm.GetWord( 900306106 );
                }

                if ( 5080 == nErrorDetail )
                {
                    return CmnForm.GetWord( 77403014 );
                }

                if ( 5082 == nErrorDetail )
                {
                    return CmnForm.GetWord( 900306107 );
                }

                // Any basic-module detail not matched above ends here, with the whole code placed
                // into the generic template.
                return string.Format( null, CmnForm.GetWord( 140000106 ), nErrorCode );
            }

            if ( ReturnValue.IsErrorClass( ModuleTypes.eFileIO, FileCtrl.GetDllErrClass( nErrorCode ) ) )
            {
                if ( FileCtrl.IsSuccess( nErrorCode ) )
                {
                    return string.Empty;
                }

                return string.Format( null, CmnForm.GetWord( 140000106 ), nErrorCode );
            }

            return string.Format( null, CmnForm.GetWord( 140000106 ), nErrorCode );
        }

        /// <summary>
        /// カメラ情報の再表示
		/// FWに関しては台数が少ないため(仮設)サーバー情報は載せない
        /// </summary>
        private void EditDeviceInfo()
        {
            // Works only with exactly one selected row, so a multi-selection or empty selection
            // does nothing.
            if ( 1 != this.lstVwDevices.SelectedItems.Count )
            {
                return;
            }

            AcDeviceInfoForm frm = new AcDeviceInfoForm( AcDeviceInfoForm.ExeKind.eFW, AcDeviceInfoForm.ShowStyle.eCamera, m_CountryIsCh );
			frm.Icon = global::FirmVerUp.Properties.Resources.Main;
            ListViewItem item = this.lstVwDevices.SelectedItems[0];
            // The row's Tag holds the device record that is edited in place, so changes made here
            // are seen by every later reader of the row.
            TargetDeviceInfo devInfo = (TargetDeviceInfo)item.Tag;

            frm.Text = CmnForm.GetWord( 130000121 ) + item.Text;	// IPアドレス情報設定

            frm.IPv4AddrFrom	= ConvertIp.ToInt( devInfo.IpAddress.GetAddressBytes() );
            frm.HttpPortNo		= devInfo.HttpPort;
            frm.FtpPortNo		= devInfo.FtpPort;
            frm.UserName		= devInfo.UserName;
            frm.Password		= devInfo.Password;
            frm.HttpState		= devInfo.Https;

            // Shows the dialog again until the user cancels or enters an address that is not
            // taken. Keeping the row's own address is always accepted. Any address already present
            // in m_IPv4ListItemHash for another row shows an error and returns focus to the IPv4
            // field.
            while ( true )
            {
                if ( DialogResult.Cancel == frm.ShowDialog() )
                {
                    frm.Dispose();
                    return;
                }

                if ( ( ConvertIp.ToInt( devInfo.IpAddress.GetAddressBytes() ) == frm.IPv4AddrFrom ) ||
                     ( !m_IPv4ListItemHash.ContainsKey( frm.IPv4AddrFrom ) ) )
                {
                    break;
                }

                ShowErrMsg( 140000001,
                            140000000 );
                frm.FocusCtrl = AcDeviceInfoForm.FocusControl.txtIPv4From;
            }

            // Rekeys the row in the IPv4 table: the old address key is removed before the new one
            // is added. When the address is unchanged, the same key is removed and added back, so
            // the Add cannot collide.
            m_IPv4ListItemHash.Remove( ConvertIp.ToInt( devInfo.IpAddress.GetAddressBytes() ) );

            /// テーブルに処理中のカメラ情報を突き合わせ
            m_IPv4ListItemHash.Add( frm.IPv4AddrFrom, item );

            /// カメラ情報に差分がある場合は、実行結果を消して処理待ちにする
            if ( ( frm.IPv4AddrFrom != ConvertIp.ToInt( devInfo.IpAddress.GetAddressBytes() ) ) ||
                 ( frm.HttpPortNo	!= devInfo.HttpPort )   ||
                 ( frm.FtpPortNo	!= devInfo.FtpPort )    ||
                 ( frm.UserName		!= devInfo.UserName )   ||
                 ( frm.Password		!= devInfo.Password ))
            {
                // A change to address, ports, user or password clears the row's previous result
                // icon and message, and resets its colour. The Https setting is not part of this
                // comparison.
                item.ImageIndex = -1;
                item.SubItems[(int)eListViewIndex.ResultMessage].Text = string.Empty;
                item.ForeColor = this.m_OkTextColor;

                if (m_IsSendCamMode)
                {
                    // 設定変更フラグ設定
                    this.SettingModifyFlag = true;
                }
            }

            // A new address means the stored model details no longer describe the device. They are
            // reset to empty and -1 until the device is queried again.
            if (frm.IPv4AddrFrom != ConvertIp.ToInt(devInfo.IpAddress.GetAddressBytes()))
            {
                devInfo.ModelName		= string.Empty;
                devInfo.ModelNo			= -1;
                devInfo.DevType			= -1;
                devInfo.FailOverState	= -1;
            }

            /// カメラ情報を更新
            devInfo.IpAddress			= new IPAddress(ConvertIp.ToByteArray(frm.IPv4AddrFrom));
            devInfo.HttpPort			= frm.HttpPortNo;
            devInfo.Https				= frm.HttpState;
            devInfo.FtpPort				= frm.FtpPortNo;
            devInfo.UserName			= frm.UserName;
            devInfo.Password			= frm.Password;

            // Only the model, address, HTTP port and user columns are rewritten. The FTP port and
            // password are stored in the record but not shown.
            item.SubItems[(int)DeviceListColumn.ModelName].Text	= devInfo.ModelName;
            item.SubItems[(int)DeviceListColumn.IPAddr].Text	= ConvertIp.ToString( frm.IPv4AddrFrom );
            item.SubItems[(int)DeviceListColumn.HttpPortNo].Text	= Convert.ToString( frm.HttpPortNo );
            item.SubItems[(int)DeviceListColumn.UserName].Text	= frm.UserName;

            ShowIconIPAddrColumn();
            ShowIconModelColumn();
            frm.Dispose();
        }

        /// <summary>
        /// IPアドレス情報を編集する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void lstVwDevices_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // After editing the row, btnEdt_Click runs with the list view as sender and no event
            // arguments.
            base.lstVwDevices_MouseDoubleClick(sender, e);

            EditDeviceInfo();

            this.btnEdt_Click( this.lstVwDevices, null );
        }

        /// <summary>
        /// Records that the operation log was handled the first time it is called. It returns true
        /// on every call, so closing the progress form is never blocked here.
        /// </summary>
        public override bool ClosingProgressForm(DialogResult res)
        {
            // 終了ボタン
            if (!m_SaveActionLogFlg)
            {
                this.m_SaveActionLogFlg = true;	// 操作ログの保存をしたフラグ
                return true;
            }
            return true;
        }

		/// <summary>
		/// 検索結果の再表示
		/// </summary>
		/// <param name="devInfos">カメラ情報</param>
		private void AddDeviceInfomations( DeviceInfoBasic[] devInfos )
		{
            // Marshals to the UI thread when called from a search callback, because the list view
            // may only be touched on its own thread.
            if ( this.InvokeRequired )
            {
                DelegateAddDeviceInfomations CallDelegate = new DelegateAddDeviceInfomations( AddDeviceInfomations );
                this.Invoke( CallDelegate, new object[] { devInfos } );
                return;
            }

            // Replaces the whole list. The rows and both lookup tables are cleared together so no
            // stale row stays reachable through a hash.
            this.lstVwDevices.Items.Clear();
            m_IPv4ListItemHash.Clear();
            m_MacListItemHash.Clear();
            ChangedDeviceInfoCount(this.lstVwDevices.Items.Count);

            //リストビューチェックボックスで発生したイベント機能を拒否
            this.lstVwDevices.ItemChecked -= new ItemCheckedEventHandler(eventListViewItemChecked);


			ListViewItem	item        = null;
            // Rows are numbered from 1 in the order accepted. The loop stops after 1024 input
            // entries, and non-IPv4 entries and repeated addresses are skipped without using a
            // number.
            const int       MIN_LINE    = 1;

			int         MaxDevNum       = devInfos.Length;
            int         nLine           = MIN_LINE;
            int         iPv4            = 0;
            int         nMAX_RESPONCE   = 1024;

			for( int CntRes = 0; CntRes < MaxDevNum && CntRes < nMAX_RESPONCE; CntRes++ )
            {
                // Only IPv4 devices are listed, since every lookup key here is an IPv4 integer.
                if ( System.Net.Sockets.AddressFamily.InterNetwork != devInfos[CntRes].IpAddress.AddressFamily )
                {
                    continue;
                }

                //重複チェック
                iPv4 = ConvertIp.ToInt( devInfos[CntRes].IpAddress.GetAddressBytes() );
                // When an address repeats in the input, the first entry wins and later ones are
                // dropped.
                if ( m_IPv4ListItemHash.ContainsKey( iPv4 ) )
                {
                    continue;
                }

                //アイテムの作成
                item = CreateListViewByDevInfo( nLine, devInfos[CntRes] );
                item.Tag = new TargetDeviceInfoVersionUp( devInfos[CntRes] );

                //情報を登録（ソートをしていると必要がないため……）
                this.lstVwDevices.Items.Add( item );
                nLine++;

                // カメラは初期状態ではチェックをいれない
                if ( DeviceInfoBasic.IsModelCameraBB( (SystemAdmin.ModelCamera)devInfos[CntRes].ModelNo ) )
                {
                    item.Checked = false;
                    item.BackColor = m_TargetDeviceColor;
                }

                m_IPv4ListItemHash.Add( iPv4, item );
                string mac = ConvertMAC.ToString( devInfos[CntRes].MacAddr );
                // A MAC is mapped only the first time it appears and only when non-empty. A device
                // seen under two addresses keeps its MAC entry on the first row.
                if ( !m_MacListItemHash.ContainsKey( mac ) && "" != mac)
                {
                    m_MacListItemHash.Add( mac, item );
                }
			}

            //リストビューチェックボックスで発生したイベント機能を許可
            this.lstVwDevices.ItemChecked += new ItemCheckedEventHandler(eventListViewItemChecked);
            // The checked handler is reattached only after all rows exist, so building the list
            // raises no per-item check events.
            ChangedDeviceInfoCount(this.lstVwDevices.Items.Count);
            ShowSelectedDeviceCount(this.lstVwDevices.Items.Count);

            // A fresh list counts as unmodified.
            SettingModifyFlag = false;

            // 検索完了後デフォルトチェックボタン状態
            ChangeChkBxSelAll();

            ShowIconIPAddrColumn();
            ShowIconModelColumn();
        }

        /// <summary>
        /// 検出した機器を一覧に載せる (カメラ検索・ND400探索の結果)。新しい機器は後ろに追加し (最大 1024 台)、
        /// 同じアドレスで載っている機器はその行を作り直す。
        /// </summary>
        /// <param name="devInfos">検出した機器</param>
        private void AddDetectedInfomations( DeviceInfoBasic[] devInfos )
        {
            // Same UI-thread marshaling as AddDeviceInfomations. Unlike that method, this one
            // merges into the current list instead of clearing it.
            if ( this.InvokeRequired )
            {
                this.Invoke( new DelegateAddDeviceInfomations( AddDetectedInfomations ), new object[] { devInfos } );
                return;
            }

            this.lstVwDevices.ItemChecked -= new ItemCheckedEventHandler(eventListViewItemChecked);

            foreach ( DeviceInfoBasic devInfo in devInfos )
            {
                if ( System.Net.Sockets.AddressFamily.InterNetwork != devInfo.IpAddress.AddressFamily )
                {
                    continue;
                }
                // Looks the device up by address and by MAC. A missing key leaves listed or
                // listedMac null.
                int iPv4 = ConvertIp.ToInt( devInfo.IpAddress.GetAddressBytes() );
                string mac = ConvertMAC.ToString( devInfo.MacAddr );
                ListViewItem listed = null;
                m_IPv4ListItemHash.TryGetValue( iPv4, out listed );
                ListViewItem listedMac = null;
                // A MAC already mapped to a different row than the address match is skipped. That
                // row may be null, so a known MAC reported at a new address is ignored rather than
                // listed twice.
                if ( m_MacListItemHash.TryGetValue( mac, out listedMac ) && listedMac != listed )
                {
                    // The same device is listed under another address; it is left as it is.
                    continue;
                }

                ListViewItem item;
                if ( null != listed )
                {
                    // A device already listed at this address gets its row made anew from what the
                    // search found (model, MAC, login), keeping its number.
                    item = CreateListViewByDevInfo( Convert.ToInt32( listed.Text ), devInfo );
                    item.Tag = new TargetDeviceInfoVersionUp( devInfo );
                    this.lstVwDevices.Items[listed.Index] = item;
                    m_IPv4ListItemHash.Remove( iPv4 );
                    // Removes the old row's MAC mapping using the MAC stored in its Tag, which may
                    // differ from the one just found.
                    m_MacListItemHash.Remove( ConvertMAC.ToString( ((DeviceInfoBasic)listed.Tag).MacAddr ) );
                }
                else
                {
                    // New devices are appended with the next number, so a list of 3 rows gives row
                    // 4. Once the list holds 1024 rows, the rest of the batch is discarded.
                    if ( 1024 <= this.lstVwDevices.Items.Count )
                    {
                        break;
                    }
                    item = CreateListViewByDevInfo( this.lstVwDevices.Items.Count + 1, devInfo );
                    item.Tag = new TargetDeviceInfoVersionUp( devInfo );
                    this.lstVwDevices.Items.Add( item );
                }

                // カメラは初期状態ではチェックをいれない
                if ( DeviceInfoBasic.IsModelCameraBB( (SystemAdmin.ModelCamera)devInfo.ModelNo ) )
                {
                    item.Checked = false;
                    item.BackColor = m_TargetDeviceColor;
                }

                // Registers the row under its address and, if it has a MAC, under its MAC, keeping
                // both tables in step with the list.
                m_IPv4ListItemHash.Add( iPv4, item );
                if ( "" != mac )
                {
                    m_MacListItemHash.Add( mac, item );
                }
            }

            this.lstVwDevices.ItemChecked += new ItemCheckedEventHandler(eventListViewItemChecked);
            ChangedDeviceInfoCount(this.lstVwDevices.Items.Count);
            ShowSelectedDeviceCount(this.lstVwDevices.Items.Count);

            ShowIconIPAddrColumn();
            ShowIconModelColumn();
        }

        /// <summary>
        /// 検索結果 (MAC アドレス文字列 → BootpInfoDevice) を機器情報の配列にする
        /// </summary>
        /// <param name="results">検索結果</param>
        /// <returns>機器情報 (アドレス順)。結果がなければ null</returns>
        private DeviceInfoBasic[] DetectDeviceInfoGet( Hashtable results )
        {
            // A null or empty result table gives null, and the caller then adds nothing.
            if ( null == results || 0 >= results.Count )
            {
                return null;
            }

            var list = new System.Collections.Generic.List<DeviceInfoBasic>();
            // Each table value is expected to be a BootpInfoDevice. Any other type fails the cast
            // and throws to the caller.
            foreach ( BootpInfoDevice found in results.Values )
            {
                var devInfo = new DeviceInfoBasic();
                devInfo.IpAddress = new IPAddress( ConvertIp.ToByteArray( found.IpAddr ) );
                devInfo.MacAddr = found.MacAddr;
                devInfo.HttpPort = found.HttpPortNo;
                devInfo.ModelName = found.ModelName;

                // An unknown model name keeps -1 (not yet known); the version check reads it again.
                int nDevType = -1;
                int nModelNo = -1;
                // Derives the device type and model number from the reported model name. The type
                // later decides which default login UserAuthSet assigns.
                DeviceInfoBasic.ChangeModelNo( found.ModelName, ref nDevType, ref nModelNo );
                devInfo.DevType = nDevType;
                devInfo.ModelNo = nModelNo;
                list.Add( devInfo );
            }

            // The table has no order; rows are numbered by address.
            list.Sort( ( a, b ) => IPAddress.NetworkToHostOrder( ConvertIp.ToInt( a.IpAddress ) ).CompareTo( IPAddress.NetworkToHostOrder( ConvertIp.ToInt( b.IpAddress ) ) ) );
            return list.ToArray();
        }

        /// <summary>
        /// カメラ情報設定画面の表示イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnOption_Click(object sender, System.EventArgs e)
        {

            // Opens the option dialog preloaded with the current search, detection and login
            // defaults. Nothing changes unless the dialog ends with OK.
            Option frm = new Option( m_ProcessNumber, m_ChkBoxPing 
                                   , m_ND400Detect
                                   , m_ND400DetectAddrStart
                                   , m_ND400DetectAddrEnd
                                   , m_ND400DetectAddrStart_Base
                                   , m_ND400DetectAddrEnd_Base
                                   , m_SearchDeviceTime
                                   , m_Initial
                                   , AuthUserIdDef
                                   , AuthPasswordDef
                                   , MainApp.ConfigXml
                                   , m_ForceBrowseIE
                                   );
            frm.NicNo = MainApp.NicNo;
			frm.Icon = global::FirmVerUp.Properties.Resources.Main;

            // A null sender opens the dialog directly on its security tab.
            if (sender == null)
            {
                frm.SelectedSecurityTab();
            }

            if ( DialogResult.Cancel == frm.ShowDialog() )
            {
                return;
            }

            // Copies back the edited settings. The _Base detection addresses are passed in but not
            // read back.
            m_ProcessNumber			= frm.ProcessNum;
            m_SearchDeviceTime		= frm.SearchDeviceTime;
            m_ChkBoxPing			= frm.ChkBoxPing;
            m_Initial				= frm.InitialVerup;							/// OKで抜ける時、初期バージョンアップ判断情報をセット
            m_ND400Detect = frm.ND400Detect;
            m_ND400DetectAddrStart = frm.ND400DetectAddrStart;
            m_ND400DetectAddrEnd = frm.ND400DetectAddrEnd;
            m_ForceBrowseIE = frm.ForceBrowseIE;

            // Default logins are kept per slot: 0 for cameras, 2 and 3 for the two recorder
            // groups, 4 for switches and unknown devices. These match the slots UserAuthSet reads.
            // Slot 1 is not written here.
            m_AuthUserIdDef[0] = frm.CamUserDef;
            m_AuthUserIdDef[2] = frm.RecUserDef;
            m_AuthUserIdDef[3] = frm.RecUserDef_2;
            m_AuthUserIdDef[4] = frm.MNOUserDef;

            m_AuthPasswordDef[0] = frm.CamPassDef;
            m_AuthPasswordDef[2] = frm.RecPassDef;
            m_AuthPasswordDef[3] = frm.RecPassDef_2;
            m_AuthPasswordDef[4] = frm.MNOPassDef;

            SharedInstance.UseNicNo = frm.NicNo;
            NetworkInterfaceInfo[] netIf = null;
            Network.GetNetworkCardInfo(ref netIf);
            // The chosen adapter's address, mask, gateway and name are taken only when at least
            // one adapter is enumerated. They are read by index MainApp.NicNo into that array.
            if (netIf != null && netIf.Length > 0)
            {
                MainApp.NicNo = frm.NicNo;

                MainApp.MyIpAddr.IpAddr = netIf[MainApp.NicNo].IPv4Address;
                MainApp.MySubnetMask = netIf[MainApp.NicNo].SubnetMask;
                MainApp.MyGatewayAddr = netIf[MainApp.NicNo].GatewayAddress;

                MainApp.NicName = netIf[MainApp.NicNo].NicName;
            }
            // The window title is refreshed with the version and the current local address and
            // prefix.
            this.Text = string.Format(CmnForm.GetWord(110000084), Application.ProductVersion,
                                          ConvertIp.ToString(MainApp.MyIpAddr.IpAddr),
                                          ConvertIp.ToPrefix(MainApp.MySubnetMask));

            frm.Dispose();
            // Settings are saved before being pushed to DeviceCtrl, which uses them for later
            // version-up runs.
            SaveAdminConsoleConfig();

            DeviceCtrl.ExecutiveParallelCount	= m_ProcessNumber;
            DeviceCtrl.InitialVersionUP			= m_Initial;
            DeviceCtrl.ChkBoxPing				= m_ChkBoxPing;
		}

        /// <summary>
        /// measureBntクリック・・・カメラ検索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSearch_Click( object sender, System.EventArgs e )
        {
            // A negative adapter number means no network card is selected, so the search is
            // refused with an error.
            if ( 0 > MainApp.NicNo)
            {
                string strErr = CmnForm.GetWord( 110212002 );
                string strCaption = string.Format( CmnForm.GetWord( 170200010 ),
                                                   CmnForm.GetWord( 110000084 ) );
                MainApp.MainForm.ShowErrMsg( strCaption, strErr );
                return;
            }
            //プログレスバーフォーム表示。
            MainApp.MainForm.DisposeProgressForm();

			m_nProgressPercent = 0;
            // Slot 1 of m_bDetectDeviceFlag stays false while the camera search runs. It is set to
            // true when the search fails to start or when its callback runs.
            m_bDetectDeviceFlag[1] = false;

			//カメラの検索(monitor)
			bool ret = DetectDevices(SystemAdmin.eSaDeviceKinds.CAMERA, new ProtocolBootP.DelegateCallbackDetectDevice(CallbackDetectDeviceCamera), new ProtocolBootP.DelegateCallbackDetectDeviceProgress(this.CallbackDetectDeviceProgress), this);
			if (!ret)
			{
				m_bDetectDeviceFlag[1] = true;
				MainApp.MainForm.ShowErrMsg( string.Format( CmnForm.GetWord( 170200014 ), CmnForm.GetWord( 110000084 ) ),
				                             CmnForm.GetWord( 110212002 ) );
				return;
			}

			// The progress form opens only after the search starts. Its bar spans 0 to 10000,
			// matching the increments added in CallbackDetectDeviceProgress, and it cannot be
			// cancelled.
			this.ShowProgressForm(AcForms.CmnDefine.ProgressFormStyle.FORM_STYLE_NOT_CANCEL, 170200011, 170200012);

			this.SetProgressBarRange(0, 10000);
			this.EnableNoticeClosingForm(false);
		}

		/// <summary>
		/// カメラを検出する
		/// </summary>
		/// <returns>カメラの検索結果('true':正常/'false':エラー)</returns>
		public bool DetectDevices( SystemAdmin.eSaDeviceKinds devType, ProtocolBootP.DelegateCallbackDetectDevice callbackResultDetectDevices, ProtocolBootP.DelegateCallbackDetectDeviceProgress callbackDetectDevicesProgress, object parm )
        {
            // The search time setting is in seconds. For example, 10 gives a 10000 ms timeout.
            int nTimeOut = m_SearchDeviceTime * 1000;
            if(devType == SystemAdmin.eSaDeviceKinds.CAMERA)
            {
                // Only the CAMERA kind starts anything. Each call replaces m_CamBootP with a new
                // instance bound to the current adapter. Other kinds return true without
                // searching.
                m_CamBootP = new BootpCamera( MainApp.NicNo );

                int retPk = m_CamBootP.DetectDevices( nTimeOut, callbackResultDetectDevices, callbackDetectDevicesProgress, parm );
                // False is returned only when starting the search fails. Results still arrive
                // later through the callbacks.
                if ( !m_CamBootP.IsSuccess( retPk ) )
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// カメラ検出時のコールバック
        /// </summary>
        /// <param name="nRet">カメラ検索結果</param>
        /// <param name="pResult">カメラ情報格納領域</param>
        /// <param name="pCallbackParm">親フォームオブジェクト</param>
		public void CallbackDetectDeviceCamera( int nRet, object pResult, object pCallbackParm )
        {
            DeviceInfoBasic[] pCamInfo = null;

            // The whole handler is guarded so that a bad or empty result still hides the progress
            // form, shows an error and refreshes the checkbox state.
            try //件数0のときに落ちないように
            {		
                MainForm frm = (MainForm)pCallbackParm;

                // Marks the camera search as finished on the form passed as the callback
                // parameter.
                frm.m_bDetectDeviceFlag[1] = true;

                Hashtable results = (Hashtable)pResult;
                pCamInfo = DetectDeviceInfoGet( results );

                // 検出結果認証情報をを一括変更
                UserAuthSet(ref pCamInfo);

                if ( null != pCamInfo )
                {
                    //検索カメラ情報の表示用データセット処理 
                    AddDetectedInfomations(pCamInfo);
                }
                ChangedDeviceInfoCount(this.lstVwDevices.Items.Count);

                //プログレスバー非表示
                HideProgressForm();

                //製品情報取得処理 IBG対応
                int nND400 = 0;
                if (ND400Detect) nND400 = ND400DetectStart();

                // An error is shown only when the camera search failed and either ND400 detection
                // is off or its start returned 0. Otherwise telnet ports are cleared and the
                // version check follows.
                if (  BootpCamera.Success != nRet && nND400 == 0 )
                {
                    if ( BootpCamera.Success != nRet )
                    {
                        int nErrDetail = DeviceCtrl.GetDllErrDetail( nRet );

                        string strErr       = null;
                        string strCaption   = null;
                        // A network-card failure gets its own caption, and every other failure
                        // uses the general search-failed caption.
                        if ( BootpCamera.ErrNic == nErrDetail )
                        {
                            strErr     = CmnApp.WordCtrl.GetWord( 110212002 );
                            strCaption = string.Format( CmnApp.WordCtrl.GetWord( 170200033 ),
                                                        CmnApp.WordCtrl.GetWord( 110000084 ) );
                        }
                        else
                        {
                            strErr     = CmnForm.GetWord( 110212002 );
                            strCaption = string.Format( CmnForm.GetWord( 170200014 ),
                                                        CmnForm.GetWord( 110000084 ) );
                        }

                        MainApp.MainForm.ShowErrMsg( strCaption, strErr );
                    }
                }
                else
                {
                    TelnetPortNoClear();
                    //クリックした時はaftorSearchでSetFlag
                    VersionCheckAfterSearch();
                }
            }
            catch ( Exception ex )
            {
                // Also sets the finished flag here, in case the exception happened before the
                // first assignment in the try block.
                m_bDetectDeviceFlag[1] = true;

                SharedInstance.AppLog.Write( "Leave Detect camera CallbackCam.\n" + ex.ToString() );

                HideProgressForm();
                MainApp.MainForm.ShowErrMsg( string.Format( CmnForm.GetWord( 170200014 ), CmnForm.GetWord( 110000084 ) ),
                                             CmnForm.GetWord( 110212002 ) );
            }
            finally
            {
                //検索されてきたデータどうりのチェックボックスの動きをさせる
                ChangeChkBxSelAll();
            }
        }

        // 認証情報を一括変更
        public void UserAuthSet( ref DeviceInfoBasic[] devInfos )
        {
            // Needs both default arrays. Devices whose type matches no branch below keep whatever
            // login they already had.
            if (null == devInfos || null == AuthUserIdDef || null == AuthPasswordDef)
            {
                return;
            }

            foreach (DeviceInfoBasic devInfo in devInfos)
            {
                if (devInfo.DevType == (int)SystemAdmin.eSaDeviceKinds.Camera || devInfo.DevType == (int)SystemAdmin.eSaDeviceKinds.HCM)
                {
                    devInfo.UserName = AuthUserIdDef[0];
                    devInfo.Password = AuthPasswordDef[0];
                }
                else if (devInfo.DevType == (int)SystemAdmin.eSaDeviceKinds.Recorder)
                {
                    // Recorders are split by model: Nx recorders and decoders use slot 3, and all
                    // other recorders use slot 2.
                    if (DeviceInfoBasic.IsModelRecorderNx((SystemAdmin.ModelRecorder)devInfo.ModelNo) || DeviceInfoBasic.IsModelDecoder((SystemAdmin.ModelRecorder)devInfo.ModelNo))
                    {
                        devInfo.UserName = AuthUserIdDef[3];
                        devInfo.Password = AuthPasswordDef[3];
                    }
                    else
                    {
                        devInfo.UserName = AuthUserIdDef[2];
                        devInfo.Password = AuthPasswordDef[2];
                    }
                }
                else if (devInfo.DevType == (int)SystemAdmin.eSaDeviceKinds.PROP_MNO_SWITCH || devInfo.DevType == (int)SystemAdmin.eSaDeviceKinds.DEVICE_UNKNOWN)
                {
                    devInfo.UserName = AuthUserIdDef[4];
                    devInfo.Password = AuthPasswordDef[4];
                }
            }
        }

        /// <summary>
        /// カメラ検出中のコールバック
        /// </summary>
        /// <param name="nPercent">進捗</param>
        public void CallbackDetectDeviceProgress( int nPercent )
        {
             // Each report is added to the running total, so the callback receives increments
             // rather than an absolute position on the 0 to 10000 bar.
             m_nProgressPercent += (int)(nPercent / 10000F * 10000F);
             base.SetProgressBarPos(m_nProgressPercent);
        }

        /// <summary>
        /// 全選択IP＝0.0.0.0重複チェック
        /// </summary>
        /// <returns></returns>
        private bool IpAddrOverlapAll0Check()
        {
            // Checks the version-up targets before the version check starts. Any target using this
            // PC's own address stops everything at once, and so do two targets sharing an address
            // with different MACs. Targets that IpValid rejects are unchecked, one notice is shown
            // for all of them, and the check still returns true.
            bool returnFlg = false;
            //バージョンアップ対象機器
            foreach (TargetDeviceInfo srcdevInfo in TargetDeviceInfos)
            {
                if (MainApp.MyIpAddr.IpAddr == ConvertIp.ToInt(srcdevInfo.IpAddress.GetAddressBytes()))
                {
                    base.ShowErrMsg(170200015, 110212002);
                    return false;
                }

                // Compares each target with every target, including itself. A target matches its
                // own address with an equal MAC, so it never triggers the error.
                for (int i = 0; i < TargetDeviceInfos.Length; i++)
                {
                    if (ConvertIp.ToInt(srcdevInfo.IpAddress.GetAddressBytes()) == ConvertIp.ToInt(TargetDeviceInfos[i].IpAddress.GetAddressBytes()) &&
                        ConvertMAC.ToString(srcdevInfo.MacAddr) != ConvertMAC.ToString(TargetDeviceInfos[i].MacAddr))
                    {
                        base.ShowErrMsg(112700009, 110212002);
                        return false;
                    }
                }

                if (0 != CheckParam.IpValid(ConvertIp.ToInt(srcdevInfo.IpAddress.GetAddressBytes()), 0, 0, 1))
                {
                    returnFlg = true;
                    // Unchecks the target's row, found through the IPv4 table.
                    m_IPv4ListItemHash[ConvertIp.ToInt(srcdevInfo.IpAddress)].Checked = false;
                }
            }

            // 全選択、バージョンアップを無効としたデバイスが存在するなら
            if (returnFlg)
            {
                base.ShowErrMsg(140000218,
                                110211010);
            }

            return true;
        }

        /// <summary>
        /// 重複IP+アドレス（D&Aアドレス含む）0.0.0.0の以外のIPはOK
        /// </summary>
        /// <returns></returns>
        private bool IpAddrOverlapAll0_AllDeviceCheck()
        {
            // Same checks as IpAddrOverlapAll0Check, except that address clashes are looked for
            // across every row in the list, not only among the targets.
            bool returnFlg = false;
            //バージョンアップ対象機器
            int tmpSize = lstVwDevices.Items.Count;
            // Takes a snapshot of every row's device record from its Tag, for the duplicate
            // comparison below.
            DeviceInfoBasic[] tmpDevInfo = new DeviceInfoBasic[tmpSize];
            for (int i = 0; i < tmpSize; ++i)
            {
                //リストビュー
                tmpDevInfo[i] = (DeviceInfoBasic)lstVwDevices.Items[i].Tag;
            }

            foreach (TargetDeviceInfo srcdevInfo in TargetDeviceInfos)
            {
                if (MainApp.MyIpAddr.IpAddr == ConvertIp.ToInt(srcdevInfo.IpAddress.GetAddressBytes()))
                {
                    base.ShowErrMsg(170200015, 110212002);
                    return false;
                }

                for (int i = 0; i < tmpSize; ++i)
                {
                    if (ConvertIp.ToInt(srcdevInfo.IpAddress.GetAddressBytes()) == ConvertIp.ToInt(tmpDevInfo[i].IpAddress.GetAddressBytes()) &&
                        ConvertMAC.ToString(srcdevInfo.MacAddr) != ConvertMAC.ToString(tmpDevInfo[i].MacAddr))
                    {
                        base.ShowErrMsg(112700009, 110212002);
                        return false;
                    }
                }
                
                if (0 != CheckParam.IpValid(ConvertIp.ToInt(srcdevInfo.IpAddress.GetAddressBytes()), 0, 0, 1))
                {
                    returnFlg = true;
                    m_IPv4ListItemHash[ConvertIp.ToInt(srcdevInfo.IpAddress)].Checked = false;
                }
            }

            // 全選択、バージョンアップを無効としたデバイスが存在するなら
            if (returnFlg)
            {
                base.ShowErrMsg(140000218,
                                110211010);
            }

            return true;
        }

        //クリック時のカメラ操作用
        //制約対象機器のバージョンを見てデータベースのバージョンと比較する。（4.3バージョンアップ）
        protected void OnStartVersionCheck(TargetDevice typ)
        {
            // May be called from a worker thread, so it marshals to the UI thread before reading
            // list state.
            if (this.InvokeRequired)
            {
                DelegateOnStartVersionCheck CallDelegate = new DelegateOnStartVersionCheck(OnStartVersionCheck);
                Invoke(CallDelegate, new object[] { typ });
                return;
            }

            // Collects the targets for the requested kind and validates them. Validation can
            // uncheck rows, so the confirmed set is collected again before use.
            TargetDeviceInfos = GetTargetDeviceInfoCollection(typ);

            //対象機器がすでに存在しない場合は処理しない
            if (0 >= TargetDeviceInfos.Length)
            {
                return;
            }

            //重複IP + IPアドレス（D&Aアドレス含む）0.0.0.0 の以外のIPは全てOK
            if (!IpAddrOverlapAll0Check())
            {
                return;
            }

            TargetDeviceInfos = GetTargetDeviceInfoCollection(TargetDevice.eTARGET_ALL_DEVICE_INFO_VERSION_CONFIRMED);

            //対象機器がすでに存在しない場合は処理しない
            if (0 >= TargetDeviceInfos.Length)
            {
                return;
            }

            // Start is disabled while the check thread runs on the confirmed targets.
            btnStart.Enabled = false;

            Thread th = new Thread(new ParameterizedThreadStart(ThreadVersionCheck));
            th.Start(TargetDeviceInfos);

            // Start is re-enabled right away when the chosen update source has been filled in. In
            // batch mode that means the folder label differs from m_barbar, and in choice mode any
            // one of the three file labels does.
            if (rbBatch.Checked && lblSWFolder.Text != m_barbar)
            {
                btnStart.Enabled = true;
                return;
            }
            if (rbChoice.Checked)
            {
                if (lblFileNameSystem.Text != m_barbar || lblFileNameOS.Text != m_barbar || lblFileNameExtend.Text != m_barbar)
                {
                    btnStart.Enabled = true;
                }
            }
        }
    }
}
