/*
 * Main window of a firmware update tool: it keeps a numbered list of network devices and starts a
 * background update of the chosen firmware files on them. The constructor localizes the controls,
 * builds per-type model tables and works out a local address range from the own IP and subnet
 * mask. It then loads the options, which set the parallel count, ping check and HTTP icon. The
 * add, edit and delete buttons change the list rows together with the base class lookups by IPv4
 * and MAC. The popup-menu start callback hands the selected targets to a worker thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using System.Collections;
using System.Xml.Serialization;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;

namespace Lorvolin.Bus.AdminConsole.FirmVerUp
{
public partial class MainForm : CmnMainFormWithDeviceList
{
    #region Constants
    
    private const string OPTION_COMMON                  = "OptionCommon";
    private const string PROCESS_NUMBER                 = "ProcessNumber";
    private const string PING_CHECK                     = "PingCheck";
    private const string ND400_DETECT                   = "ND400Detect";
    private const string IP_ADDR_START                  = "IPAddrStart";
    private const string IP_ADDR_END                    = "IPAddrEnd";
    private const string CH_CHECKFLAG                   = "CountryIsCh";
    private const string FORCE_BROWSE_IE                = "BrowseIE";
    private const string CAM_EVR_COUNT                  = "CamEvrCount";
    private const string CAM_EVR_INTERVAL               = "CamEvrInterval";
    
    private const string CHECK_ON_VALUE                 = "1";
    private const string CHECK_OFF_VALUE                = "0";
    private const int    PROCESS_NUM_INITIAL            = 4;
    private const int    ND400_DETECT_NUM               = 14;
    private const int    CAM_EVR_COUNT_INITIAL          = 5;
    private const int    CAM_EVR_INTERVAL_INITIAL       = 30;

    #endregion

    #region Fields

    private string m_strNumTitle;
    /// <summary>
    /// Lookup of device info keyed by IP address; it is not filled in the code here.
    /// </summary>
    private Hashtable m_devInfByIPhash;
    /// <summary>
    /// Maps each early-failure detail, where processing stops before any device is reached, to the
    /// message shown for it.
    /// </summary>
    private Dictionary<eErrDetails, eErrMsg> m_errorWordIdTable;
    /// <summary>
    /// One slot per camera model index; each slot holds a list of models and is paired with a
    /// max-version entry at the same index in m_CamTypeMaxVersion.
    /// </summary>
    private ArrayList m_CamTypeModelList;
    private ArrayList m_RecTypeModelList;
    private ArrayList m_DecTypeModelList;
    private ArrayList m_CamTypeMaxVersion;
    private ArrayList m_RecTypeMaxVersion;
    private ArrayList m_DecTypeMaxVersion;
    private bool m_SaveActionLogFlg;
    /// <summary>
    /// Backup copy of the target device array.
    /// </summary>
    private TargetDeviceInfo[] m_bakTargetDeviceInfos;
    private string m_strDevFileFolder;
    private int m_ProcessNumber;
    private bool m_ChkBoxPing;
    private bool m_CountryIsCh;
    private bool m_Initial;
    private int m_nProgressPercent;
    private BootpCamera m_CamBootP;
    /// <summary>
    /// Working detection range; the _Base pair below holds the range computed from the own IP and
    /// mask in the constructor.
    /// </summary>
    private int m_ND400DetectAddrStart;
    private int m_ND400DetectAddrEnd;
    private int m_ND400DetectAddrStart_Base;
    private int m_ND400DetectAddrEnd_Base;
    private bool m_ND400Detect;
    private List<FirmVerUpInfo> m_V999DeviceList;
    private bool m_ForceBrowseIE;
    private bool m_IsSendCamMode;
    private string m_SendCamDevice;
    private int m_CamEvrCount;
    private int m_CamEvrInterval;

    /// <summary>
    /// -1 means no device type or model number has been chosen yet.
    /// </summary>
    private int m_nDeviceType = -1;
    private int m_nModelNo = -1;
    /// <summary>
    /// Localized placeholder text shown in labels that have no value yet.
    /// </summary>
    private string m_barbar = string.Empty;
    private Color m_TargetDeviceColor = Color.LightSteelBlue;
    private int m_SearchDeviceTime = 5;
    private bool[] m_bDetectDeviceFlag = new bool[5];
    /// <summary>
    /// Config file path, built once when the form is constructed from SharedInstance.DataPath.
    /// </summary>
    protected string SetupFileName = Path.Combine(SharedInstance.DataPath, "AdminConsoleConfig.xml");
    /// <summary>
    /// Default credentials, five slots each; slot 3 must be non-empty or a warning is shown when
    /// the form first appears.
    /// </summary>
    private string[] m_AuthUserIdDef = new string[5];
    private string[] m_AuthPasswordDef = new string[5];

    private IContainer components;
    private Panel panel1;
    private Label lblExplain;
    private Panel panel2;
    private Label lblDeviceCnt;
    private Label slblDeviceList;
    private Label lblModel;
    private Label slblModel;
    private Panel panel7;
    private Panel panel6;
    private Panel panel4;
    private Label lblDevice;
    private Panel panel8;
    private Label lblFileVerSystem;
    private Label label3;
    private Button btnBrowseFileNameSystem;
    private Label lblFileNameSystem;
    private Panel panel5;
    private Label lblFileVerOS;
    private Label label8;
    private Button btnBrowseFileNameOS;
    private Label lblFileNameOS;
    private Label lblExpansionUnit;
    private Panel panel9;
    private Label lblFileVerExtend;
    private Label label6;
    private Button btnBrowseFileNameExtend;
    private Label lblFileNameExtend;
    private Button btnClear;
    private RadioButton rbBatch;
    private RadioButton rbChoice;
    private Button btnVersionCheck;
    private Panel panelUpdateChoice;
    private Panel panel11;
    private Panel panel10;
    private Label slblSWFolder;
    private Button btnBrowseSWFolder;
    private Label lblSWFolder;
    private Panel panelChoice;
    private Button buttonOldDev;

    #endregion

    #region Properties

    public int DeviceType
    {
        get { return m_nDeviceType; }
        set { m_nDeviceType = value; }
    }
    public int ModelNo
    {
        get { return m_nModelNo; }
    }
    public int ND400DetectAddrStart
    {
        get { return m_ND400DetectAddrStart; }
        set { m_ND400DetectAddrStart = value; }
    }
    public int ND400DetectAddrEnd
    {
        get { return m_ND400DetectAddrEnd; }
        set { m_ND400DetectAddrEnd = value; }
    }
    public int ND400DetectAddrStart_Base
    {
        get { return m_ND400DetectAddrStart_Base; }
        set { m_ND400DetectAddrStart_Base = value; }
    }
    public int ND400DetectAddrEnd_Base
    {
        get { return m_ND400DetectAddrEnd_Base; }
        set { m_ND400DetectAddrEnd_Base = value; }
    }
    public bool ND400Detect
    {
        get { return m_ND400Detect; }
    }
    /// <summary>
    /// Returns the array itself, not a copy, so callers can change the default user IDs in place.
    /// </summary>
    public string[] AuthUserIdDef
    {
        get { return m_AuthUserIdDef; }
    }
    public string[] AuthPasswordDef
    {
        get { return m_AuthPasswordDef; }
    }
    #endregion

    #region Constructors Destructors

    public MainForm()
    {
        this.m_SaveActionLogFlg = true;
        InitializeComponent();
        this.Icon = global::FirmVerUp.Properties.Resources.Main;
        // The title shows the product version, the own IPv4 address and the subnet mask as a
        // prefix length.
        this.Text = string.Format(CmnForm.GetWord(110000084), Application.ProductVersion, ConvertIp.ToString(MainApp.MyIpAddr.IpAddr), ConvertIp.ToPrefix(MainApp.MySubnetMask));

        this.lblExplain.Text = CmnForm.GetWord(600118150); 
        this.lblDevice.Text = CmnForm.GetWord(600118153); 
        this.lblExpansionUnit.Text = CmnForm.GetWord(600118154); 
        this.slblModel.Text = CmnForm.GetWord(130000122); //機器種別
        this.slblDeviceList.Text = CmnForm.GetWord(130000112); //機器リスト
        SharedInstance.AppVersion = System.Windows.Forms.Application.ProductVersion;

        this.rbBatch.Text = CmnForm.GetWord(600118155);
        this.rbChoice.Text = CmnForm.GetWord(600118156);
        this.slblSWFolder.Text = CmnForm.GetWord(600118157);

        // The two radio buttons are moved into panelUpdateChoice so they act as one exclusive
        // group, with batch mode selected by default.
        this.panelUpdateChoice.Controls.Add(this.rbBatch);
        this.panelUpdateChoice.Controls.Add(this.rbChoice);

        this.rbBatch.Checked = true;

        this.lstVwDevices.Columns.Add(CmnForm.GetWord(130000121), 70);              // 番号
        this.lstVwDevices.Columns.Add(CmnForm.GetWord(110230003), 120);             // ※機器名
        this.lstVwDevices.Columns.Add(CmnForm.GetWord(130000122), 100);             // 機器種別
        this.lstVwDevices.Columns.Add(CmnForm.GetWord(130000124), 130);             // MACアドレス
        this.lstVwDevices.Columns.Add(CmnForm.GetWord(600116000), 80);              // ※製品名
        this.lstVwDevices.Columns.Add(CmnForm.GetWord(130000116), 80);              // ﾊﾞｰｼﾞｮﾝ
        this.lstVwDevices.Columns.Add(CmnForm.GetWord(110213002), 80);              // ﾌﾟﾛﾄｺﾙﾊﾞｰｼﾞｮﾝ
        this.lstVwDevices.Columns.Add(CmnForm.GetWord(110230004), 45);              // 状態
        // Width 0 keeps the HTTP reachability column in the list data but hidden from view.
        this.lstVwDevices.Columns.Add(CmnForm.GetWord(110230015), 0);               // http接続可否情報
        this.lstVwDevices.Columns.Add(CmnForm.GetWord(600116001), 250);             // IPアドレス
        this.lstVwDevices.Columns.Add(CmnForm.GetWord(130000128), 500);             // SystemPlatform

        this.lstVwDevices.HeaderStyle = ColumnHeaderStyle.Nonclickable;
        this.m_strNumTitle = CmnForm.GetWord(130000120);
        // Called with the current item count, which is 0 here, so the count label starts in step
        // with the empty list.
        ChangedDeviceInfoCount(this.lstVwDevices.Items.Count);
        
        this.btnBrowseFileNameSystem.Text = CmnForm.GetWord(130000113); //参照
        this.btnBrowseFileNameOS.Text = this.btnBrowseFileNameExtend.Text = btnBrowseFileNameSystem.Text; 
        
        this.btnClear.Text = CmnForm.GetWord(600118152);

        this.btnBrowseSWFolder.Text = btnBrowseFileNameSystem.Text;
        this.btnVersionCheck.Text = CmnForm.GetWord(600118158);

        this.m_barbar = CmnForm.GetWord(110000002);
        this.lblFileNameSystem.Text = this.lblFileNameOS.Text = this.lblFileNameExtend.Text = this.lblModel.Text = this.m_barbar;
        this.lblSWFolder.Text = this.m_barbar;

        SetToolTip(btnBrowseFileNameOS, CmnForm.GetWord(600305205)); //参照
        SetToolTip(btnAdd,              CmnForm.GetWord(500305200)); //追加
        SetToolTip(btnEdt,              CmnForm.GetWord(600305201)); //編集
        SetToolTip(btnDel,              CmnForm.GetWord(500305202)); //削除
        SetToolTip(btnOpenDeviceInfoFile, CmnForm.GetWord(500305203)); //開く
        SetToolTip(btnSaveDeviceInfoFile, CmnForm.GetWord(500305204)); //保存
        SetToolTip(btnStart,                 CmnForm.GetWord(600305206));  //開始
        SetToolTip(btnClose,             CmnForm.GetWord(500305207)); //閉じる

        SetToolTip(btnBrowseSWFolder,    CmnForm.GetWord(600305205)); //参照
        SetToolTip(btnVersionCheck,      CmnForm.GetWord(600305212)); //バージョンチェック

        SetToolTip(btnSearch,            CmnForm.GetWord(170200007)); //検索
        SetToolTip(btnOption,            CmnForm.GetWord(130000141)); //共通オプション
    
        TipHelp.Active = true;

        this.lblFileVerSystem.Text = this.m_barbar;
        this.lblFileVerOS.Text = this.m_barbar;
        this.lblFileVerExtend.Text = this.m_barbar;

        // Edit, delete, save, start and version check start disabled; Form_Load and the selection
        // handler enable them once rows exist or are selected.
        this.btnEdt.Enabled             = false;
        this.btnDel.Enabled             = false;
        this.btnSaveDeviceInfoFile.Enabled = false;
        this.btnStart.Enabled              = false;
        this.btnVersionCheck.Enabled    = false;

        this.lstVwDevices.SmallImageList = base.CreateCommonImageList();

        // The default text color is captured before any row is recolored, so it can be used later
        // as the normal color.
        m_OkTextColor = lstVwDevices.ForeColor;
        m_IPv4ListItemHash = new Dictionary<int, ListViewItem>();

        // コールバック関数定義
        callBackPopupMenuOnStartDeviceApproach = new CmnMainFormWithDeviceList.CallbackPopupMenuOnStart(OnStartUpdateFirmwareVersion);

        // 処理に到達せずに戻ってくるケース分類
        m_errorWordIdTable = new Dictionary<eErrDetails, eErrMsg>();
        m_errorWordIdTable.Add(eErrDetails.eInvalidFilePath,    eErrMsg.msgErrFilePathMultibyte);
        m_errorWordIdTable.Add(eErrDetails.eInvalidExtention,   eErrMsg.msgErrInvalidFileExt);
        m_errorWordIdTable.Add(eErrDetails.eFileOpenFailed,     eErrMsg.msgErrFailOpenFile);
        m_errorWordIdTable.Add(eErrDetails.eUnsupportModelCode, eErrMsg.msgErrUnsupportedModel);
        m_errorWordIdTable.Add(eErrDetails.eVerupExtUnitNotSupport, eErrMsg.msgErrVerupExtUnitNotSupport);

        m_CamTypeModelList = new ArrayList();
        m_CamTypeMaxVersion = new ArrayList();
        // 269 camera slots, 1 decoder slot and 20 recorder slots are created up front, each
        // holding an empty model list and a null max version, so later code can index a slot
        // directly.
        for (int i = 0; i < 269; i++)
        {
            ArrayList modelList = new ArrayList();
            m_CamTypeModelList.Add(modelList);
            m_CamTypeMaxVersion.Add(null);
        }

        m_DecTypeModelList = new ArrayList();
        m_DecTypeMaxVersion = new ArrayList();
        for (int i = 0; i < 1; i++)
        {
            ArrayList modelList = new ArrayList();
            m_DecTypeModelList.Add(modelList);
            m_DecTypeMaxVersion.Add(null);
        }

        m_RecTypeModelList = new ArrayList();
        m_RecTypeMaxVersion = new ArrayList();
        for (int i = 0; i < 20; i++)
        {
            ArrayList modelList = new ArrayList();
            m_RecTypeModelList.Add(modelList);
            m_RecTypeMaxVersion.Add(null);
        }

        m_MacListItemHash = new Dictionary<string, ListViewItem>();

        TransparencyKey = Color.Magenta;
        this.buttonOldDev.Text = CmnForm.GetWord(170200040);
        base.SetToolTip(this.buttonOldDev, CmnForm.GetWord(170200041));

        int sm = MainApp.MySubnetMask;
        byte[] ip = ConvertIp.ToByteArray(MainApp.MyIpAddr.IpAddr);
        byte[] mask = ConvertIp.ToByteArray(MainApp.MySubnetMask);

        byte[] ip_mask = new byte[ip.Length];
        for (int i = 0; i < ip.Length; i++)
        {
            // AND of the own address and the mask gives the network address byte by byte.
            ip_mask[i] = (byte)(ip[i] & mask[i]);
        }

        // Inverts the mask and reverses its four bytes to get the host part as a count. For
        // example, if ~sm is 0xFF000000, offsetnum becomes 0x000000FF, which is 255.
        int offsetnum = (int)((~sm & 0xff000000) >> 24)
                    | (int)((~sm & 0x00ff0000) >> 8)
                    | (int)((~sm & 0x0000ff00) << 8)
                    | (int)( ~sm & 0x000000ff) << 24;


        int start;
        int end;
        // A host part of 0 or 1 leaves no usable address range, so detection is switched off and
        // the range stays 0 to 0.
        if (offsetnum <= 1)
        {
            start = 0;
            end = 0;
            m_ND400Detect = false;
        }
        else
        {
            // Start is the network address plus one. With offsetnum 255 and network x.x.x.0, start
            // is .1 and end is network + 254, which is .254.
            start = ConvertIp.ToInt(ip_mask);
            start = System.Net.IPAddress.HostToNetworkOrder(start);
            start++;
            end = ConvertIp.ToInt(ip_mask);
            end = System.Net.IPAddress.HostToNetworkOrder(end);
            end = end + offsetnum - 1; 
        }

        m_ND400DetectAddrStart_Base = start;
        m_ND400DetectAddrEnd_Base = end;

        // オプション情報の読み込み
        this.ReadAdminConsoleConfig();

        // オプション情報の保存
        this.SaveAdminConsoleConfig();

        // 同時に立ち上げる数の設定
        DeviceCtrl.ExecutiveParallelCount = m_ProcessNumber;
        DeviceCtrl.ChkBoxPing = m_ChkBoxPing;
        // A ping controller is created only if none exists, so an existing DevCtrl is kept.
        if (MainApp.DevCtrl == null)
        {
            MainApp.DevCtrl = new PingControl();
        }
        // 中国向けか
        if (m_CountryIsCh == false)
        {
            // The HTTP status icon is shown only when the country flag from the options is off.
            IsShowHttpIcon = true;
        }

        m_IsSendCamMode = false;
        m_SendCamDevice = String.Empty;

        // The camera retry count and interval are published through SharedInstance for use outside
        // this form.
        SharedInstance.CamEvrCount = m_CamEvrCount;
        SharedInstance.CamEvrInterval= m_CamEvrInterval;

    }

    #endregion

    #region イベント処理

    // フォームイベントハンドラ
    protected override void Form_Load(object sender, EventArgs e)
    {
        base.Form_Load(sender, e);
        bool bDevices = true;

        // Start and version check are enabled only when the list already has rows, for example
        // rows loaded by the base Form_Load.
        if (this.lstVwDevices.Items.Count <= 0)
        {
            bDevices = false;
        }
        this.btnStart.Enabled = bDevices;   // 開始ボタン
        this.btnVersionCheck.Enabled = bDevices;

        this.m_isSucceededDeviceResult = DeviceCtrl.IsSuccess;
        // In send-camera mode the list comes from the temporary CSV instead of a search, so the
        // clear and search buttons and the search tooltip are removed.
        if (m_IsSendCamMode)
        {
            btnClear.Hide();
            btnSearch.Hide();
            base.DeleteToolTip(btnSearch);
            // 送出カメラから情報を取得
            DevTmpCSVRead();
        }
        this.Activate();

    }

    // フォーム表示後
    private void MainForm_Shown(object sender, EventArgs e)
    {

        // Slot 3 of the default credentials is read with Length, so it must already hold a string
        // when the form is shown; if either value is empty the user is warned and the option
        // dialog opens.
        if (m_AuthUserIdDef[3].Length <= 0 ||
            m_AuthPasswordDef[3].Length <= 0)
        {
            MessageBox.Show(CmnApp.WordCtrl.GetWord(170200211),
                            CmnApp.WordCtrl.GetWord(110211010),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);

            this.btnOption_Click(null, new EventArgs());
        }

        if (m_IsSendCamMode)
        {
            // In send-camera mode the version check runs right away on the devices loaded in
            // Form_Load.
            VersionCheckAfterSearch();
        }
    }

    // 追加
    protected override void btnAdd_Click(object sender, EventArgs e)
    {
        // 新規に追加するリストアイテムのCountを作る
        int i, count = 1;
        // Finds the lowest free row number, given rows numbered 1, 2, 3 and so on. For rows "1",
        // "2", "4" the check fails at i = 2 and count becomes 3; with no gap, count becomes
        // total_count + 1. Convert.ToInt32 accepts the space padding that the row format adds.
        int total_count = this.lstVwDevices.Items.Count;
        for (i = 0 ; i < total_count  ; i++)
        {
            if (i + 1 != Convert.ToInt32(this.lstVwDevices.Items[i].Text))
            {
                count = i + 1;
                break;
            }
        }
        if (i >= total_count)
        {
            count = i + 1;
        }
        AcDeviceInfoForm form_info = new AcDeviceInfoForm(AcDeviceInfoForm.ExeKind.Entry,
                                                        AcDeviceInfoForm.ShowStyle.DeviceInfo,
                                                        m_CountryIsCh);
        form_info.Icon = global::FirmVerUp.Properties.Resources.Main;
        // 機器情報登録ダイアログを開く
        while (true)
        {
            // The dialog is shown again until at least one row is added or the user cancels;
            // cancel disposes the dialog and leaves the list unchanged.
            if (DialogResult.Cancel == form_info.ShowDialog())
            {
                form_info.Dispose();
                return;
            }

            // Both ends are turned into host byte order so the range can be walked by adding
            // integers; the "To" address is 0 when no range end was entered.
            int ipstart = System.Net.IPAddress.HostToNetworkOrder(form_info.IPv4AddrFrom);
            int ipend = System.Net.IPAddress.HostToNetworkOrder(form_info.IPv4AddrTo);
            // A single address that is already listed is refused at once and focus goes back to
            // the From field.
            if (ipend == 0 && m_IPv4ListItemHash.ContainsKey(form_info.IPv4AddrFrom))
            {
                base.ShowErrMsg(140000001, 140000000);
                form_info.FocusCtrl = AcDeviceInfoForm.FocusControl.txtIPv4From;
                continue;
            }
            if (ipend == 0)
            {
                ipend = ipstart;    // empty -> ip start
            }
            // The number of steps past the start address. For example, .10 to .12 gives ipendout 2
            // and three addresses are tried.
            int ipendout = ipend - ipstart;
            int count1 = this.lstVwDevices.Items.Count;
            List<ListViewItem> rows = new List<ListViewItem>();
            DeviceInfoBasic myDevInfo = null;
            for (int i2 = 0 ; i2 <= ipendout ; i2++)
            {
                // Each candidate is turned back into the key form used by m_IPv4ListItemHash;
                // addresses already listed or rejected by IpValid, which returns 0 for valid, are
                // skipped without an error.
                int checkip = System.Net.IPAddress.HostToNetworkOrder(ipstart + i2);
                if (m_IPv4ListItemHash.ContainsKey(checkip) == false)
                {
                    if (CheckParam.IpValid(checkip, 0, 0, 1) == 0)
                    {
                        myDevInfo = new TargetDeviceInfoVersionUp();
                        myDevInfo.DevType = this.DeviceType;
                        myDevInfo.ModelNo = ModelNo;
                        myDevInfo.IpAddress = new System.Net.IPAddress(ConvertIp.ToByteArray(checkip));
                        myDevInfo.HttpPort = form_info.HttpPortNo;
                        myDevInfo.FtpPort = form_info.FtpPortNo;
                        myDevInfo.UserName = form_info.UserName;
                        myDevInfo.Password = form_info.Password;
                        myDevInfo.Https = form_info.HttpState;

                        ListViewItem lvItem = CreateListViewByDevInfo(count++, myDevInfo);
                        // The row's Tag gets its own TargetDeviceInfoVersionUp built from
                        // myDevInfo.
                        lvItem.Tag = new TargetDeviceInfoVersionUp(myDevInfo);
                        rows.Add(lvItem);

                        m_IPv4ListItemHash.Add(checkip, lvItem);
                        // The list is capped at 1024 rows in total; the range walk stops once the
                        // existing rows plus the new ones reach that count.
                        if (1024 <= (count1 + rows.Count))
                        {
                            break;
                        }
                    }
                }
            }

            if (0 < rows.Count)
            {
                // The checked-item handler is detached during AddRange so it does not fire for
                // each new row, then attached again.
                this.lstVwDevices.ItemChecked -= eventListViewItemChecked;
                this.lstVwDevices.Items.AddRange(rows.ToArray());
                this.lstVwDevices.ItemChecked += eventListViewItemChecked;
            }

            // If nothing was added, every address was already listed, invalid or over the cap; an
            // error is shown and the dialog loops.
            if (count1 != this.lstVwDevices.Items.Count)
            {
                break;
            }
            else
            {
                base.ShowErrMsg(140000400, 110212002);
                form_info.FocusCtrl = AcDeviceInfoForm.FocusControl.txtIPv4From;
            }

        }

        // Rows are sorted ascending, then every row is deselected and the row at index
        // total_count, the old row count, is selected and focused. That index exists because at
        // least one row was added.
        this.lstVwDevices.Sorting = SortOrder.Ascending;
        this.lstVwDevices.Sort();

        // 選択項目を絞り込む
        for (int i1 = 0 ; i1 < this.lstVwDevices.Items.Count ; i1++)
        {
            this.lstVwDevices.Items[i1].Selected = false;
        }
       this.lstVwDevices.Items[total_count].Selected = true;
       this.lstVwDevices.Items[total_count].Focused = true;

        ChangedDeviceInfoCount(this.lstVwDevices.Items.Count);

        form_info.Dispose();
        base.btnAdd_Click(sender, e);
        base.ShowIconIPAddrColumn();
        base.ShowIconModelColumn();
    }

    // 編集
    protected override void btnEdt_Click(object sender, EventArgs e)
    {
        EditDeviceInfo();
        base.btnEdt_Click(sender, e);
    }

    // 削除
    protected override void btnDel_Click(object sender, EventArgs e)
    {
         // With no selection nothing happens, and the confirmation is asked only once for all
         // selected rows.
         if (0 >= this.lstVwDevices.SelectedItems.Count )
        {
            return;
        }

        // 削除確認
        if (DialogResult.No == base.ShowConfirmMsg(140000014, 110211010, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button1))
        {
            return;
        }

        int selected_count = this.lstVwDevices.SelectedItems.Count;
        int i;
        string mac;
        DeviceInfoBasic dev_inf = null;
        // Walks the selection from the last row to the first, so removing a row does not shift the
        // indexes of the selected rows still to be handled.
        for (i = selected_count ; i > 0  ; i--)
        {
            ListViewItem lvi = this.lstVwDevices.SelectedItems[i - 1];
            dev_inf = (DeviceInfoBasic)lvi.Tag;

            // Each removed row is also taken out of the IPv4 and MAC lookups, so the same address
            // can be added again later.
            if (m_IPv4ListItemHash.ContainsKey(ConvertIp.ToInt(dev_inf.IpAddress.GetAddressBytes())))
            {
                m_IPv4ListItemHash.Remove(ConvertIp.ToInt(dev_inf.IpAddress.GetAddressBytes()));
            }

            mac = ConvertMAC.ToString(dev_inf.MacAddr);
            if (m_MacListItemHash.ContainsKey(mac))
            {
                m_MacListItemHash.Remove(mac);                
            }
            this.lstVwDevices.Items.Remove(lvi);
        }
        // Rows are renumbered 1..n, padded to width 4, so the numbers stay without gaps; btnAdd's
        // search for a free number relies on this.
        for (i = 0 ; i < this.lstVwDevices.Items.Count ; i++)
        {
            this.lstVwDevices.Items[i].Text = string.Format("{0,4:D}", i + 1);
        }        

        this.btnAdd.Enabled = true;
       this.btnEdt.Enabled = false;
       this.btnDel.Enabled = false;


        ChangedDeviceInfoCount(this.lstVwDevices.Items.Count);

        base.btnDel_Click(sender, e);
    }
    #endregion

    // リストビュー選択状態変更
    protected override void lstVwDevices_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Only a sender whose exact type is ListView is handled; any other sender is ignored.
        if (typeof(System.Windows.Forms.ListView) != sender.GetType())
        {
            return;
        }

        bool bEnable = true;
        bool bDisable = false;
        int sele_cnt = ((System.Windows.Forms.ListView)sender).SelectedItems.Count;
        // 選択行数が0の場合
        if (0 >= sele_cnt)
        {
           this.btnEdt.Enabled = bDisable; 
           this.btnDel.Enabled = bDisable; 
        }
        // 選択行数が1行の場合
        else if (1 == sele_cnt) 
        {
            this.btnEdt.Enabled = bEnable; 
            this.btnDel.Enabled = bEnable; 
        }
        // 選択行数が2行以上の場合
        else
        {
            this.btnEdt.Enabled = bDisable; 
            this.btnDel.Enabled = bEnable; 
        }
    }

   /// <summary>
    /// バージョンアップ開始メニューが実行されたときの動作定義
    /// </summary>
    /// <param name="typ">TargetDevice</param>
    private void OnStartUpdateFirmwareVersion(TargetDevice typ)
    {
        // The parallel count is set again from the options before each run.
        DeviceCtrl.ExecutiveParallelCount = m_ProcessNumber;
        this.TargetDeviceInfos = GetTargetDeviceInfoCollection(typ);
        if (this.TargetDeviceInfos.Length <= 0)
        {
            return;
        }

        //IPv4除外IP0.0.0.0のチェック
        if (IpAddrOverlapAll0_AllDeviceCheck() == false)
            return;

        btnStart.Enabled = false;
        btnVersionCheck.Enabled = false;
        // The update runs on a new thread that gets the target array. Start returns without
        // waiting, so the buttons are enabled again at once rather than when the update ends.
        Thread thUpdFW = new Thread(new ParameterizedThreadStart(this.ThreadUpdateFirmware));
        thUpdFW.Start(this.TargetDeviceInfos);
        btnStart.Enabled = true;
        btnVersionCheck.Enabled = true;
    }
}
}
