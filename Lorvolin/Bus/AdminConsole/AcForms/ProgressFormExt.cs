/*
 * Shows a progress dialog with one list view row per device, holding IP address, model, MAC
 * address, version, serial number and error text, and a state icon. Callers add rows through
 * AddDevice and then report progress through the SetDeviceState overloads. Those overloads find
 * rows through a hashtable keyed by IP address and count the devices that reach a final state in a
 * "done / total" label. The form sorts the list itself as its IComparer, using a column, key and
 * order set by header clicks and defaulted in the Load handler. Per-style column visibility is
 * kept by the width handlers, and the control text and enable methods re-run themselves on the UI
 * thread through Invoke.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Lorvolin.Bus.AdminConsole.AcCommon;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
  /// <summary>
  /// Acts as its own list view sorter; Compare reads the sort column, key and order fields written
  /// by the header-click and Load handlers.
  /// </summary>
  public class ProgressFormExt : ProgressForm, System.Collections.IComparer
  {
    #region Constants & Enumerations

    // Column nomber of list view (for device).
    public enum DeviceListColumn
    {
      /// <summary>
      /// Each value is both a column index of listVwDevice and a sub-item index within every row,
      /// in the order SetupDeviceList adds the columns; NoOfColumns (6) sizes
      /// VisibleDevListColumns.
      /// </summary>
      IPv4Addr = 0,
      ModelName,
      MacAddress,
      Version,
      SerialNo,
      ErrDetail,
      NoOfColumns
    }

    /// <summary>
    /// Positions in DeviceStateImageList as filled by Init; Dummy is the image used to clear a
    /// column header's sort arrow.
    /// </summary>
    private enum ImageListIndex
    {
      Run = 0,
      Wait,
      Cancel,
      NG,
      OK,
      SortAscending,
      SortDescending,
      Dummy
    }

    // Sort key for device list.
    private enum SortKeyDeviceList
    {
      /// <summary>
      /// DeviceState orders rows by the state stored in the first sub-item's Tag, and ColumnText
      /// orders them by the text of the sort column.
      /// </summary>
      DeviceState = 0,
      ColumnText
    }

    /// <summary>
    /// Ids passed to the word lookups for the model-name fallback and the close button caption.
    /// </summary>
    private enum WordId
    {
      Dummy = 0,
      BarBar = 10000002,
      BtnClose = 30000108,
    }

    #endregion

    #region Delegates

    /// <summary>
    /// These delegates have the same signatures as the public methods below, which use them to run
    /// themselves again on the UI thread through Invoke.
    /// </summary>
    private delegate void EnableControlDelegate(CmnDefine.eControls con, bool bEnable);
    private delegate string GetControlTextDelegate(CmnDefine.eControls typ);
    private delegate void SetControlTextDelegate(CmnDefine.eControls typ, string captionText);
    private delegate void SetControlTextDelegate2(CmnDefine.eControls typ, int columnNo, string columnText);
    private delegate void SetControlTextDelegate3(CmnDefine.eControls typ, int columnNo, string columnText, int columnWidth);

    #endregion

    #region Fields

    // Maxnum number of device.
    private int MaxDeviceCount;

    // Image list used to show state of the device (for the list view).
    private ImageList DeviceStateImageList;

    // Finished device count
    private int FinishedDeviceCount = 0;

    // List view items of each device, keyed by IP address.
    private Hashtable ListViewItems = new Hashtable();

    // Show or hide column item of the device (for the list view).
    private bool[] VisibleDevListColumns = new bool[(int)DeviceListColumn.NoOfColumns];

    // Sort informaion of the list view for device.
    private SortKeyDeviceList _sortKeyDeviceList = SortKeyDeviceList.ColumnText;
    /// <summary>
    /// Column index read by Compare; it starts at 0, the IP address column, which matches the arrow
    /// the Load handler puts on column 0.
    /// </summary>
    private int _sortColumnDeviceList;
    /// <summary>
    /// Starts as SortOrder.None until ProgressForm_Load sets Ascending; Compare negates its result
    /// only for Descending.
    /// </summary>
    private SortOrder _sortOrderDeviceList;

    #endregion

    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.ListView listVwDevice;
    private System.Windows.Forms.Label lblDateTimeStart;
    private System.Windows.Forms.Label lblDateTimeFinish;
    private System.Windows.Forms.Label lblDevCnt;
    private System.Windows.Forms.Button btnClose;

    /// <summary>
    /// The parameterless constructor leaves all setup to the base class; the others pass the style,
    /// owner and worker thread straight through to ProgressForm.
    /// </summary>
    public ProgressFormExt()
    {
    }
    public ProgressFormExt(CmnDefine.ProgressFormStyle formStyle, CmnMainForm owner)
      : base(formStyle, owner)
    {
    }
    public ProgressFormExt(CmnDefine.ProgressFormStyle formStyle, CmnMainForm owner
      , System.Threading.Thread thread, object threadParm)
      : base(formStyle, owner, thread, threadParm)
    {
    }
    public ProgressFormExt(CmnDefine.ProgressFormStyle formStyle, System.Threading.Thread thread
      , object threadParm)
      : base(formStyle, thread, threadParm)
    {
    }

    #region Method

    /// <summary>
    /// Initialize this class.
    /// </summary>
    protected override void Init()
    {
      // InitializeComponent creates listVwDevice and btnClose, so it has to run before the image
      // list, caption and columns below are set on them.
      base.Init();

      InitializeComponent();
      
      // Image list for device is NOT changed by setting type of the progress form.
      this.DeviceStateImageList = new ImageList();
      // Magenta pixels in the icons are drawn as transparent.
      this.DeviceStateImageList.ColorDepth = ColorDepth.Depth16Bit;
      this.DeviceStateImageList.TransparentColor = System.Drawing.Color.Magenta;
      this.DeviceStateImageList.Images.Add(global::Lorvolin.Bus.AdminConsole.AcForms.Resources.StateRun);	// Index 0
      this.DeviceStateImageList.Images.Add(global::Lorvolin.Bus.AdminConsole.AcForms.Resources.StateWait);	// Index 1
      this.DeviceStateImageList.Images.Add(global::Lorvolin.Bus.AdminConsole.AcForms.Resources.StateCancel);	// Index 2
      this.DeviceStateImageList.Images.Add(global::Lorvolin.Bus.AdminConsole.AcForms.Resources.StateNG);	// Index 3
      this.DeviceStateImageList.Images.Add(global::Lorvolin.Bus.AdminConsole.AcForms.Resources.StateOK);	// Index 4
      this.DeviceStateImageList.Images.Add(global::Lorvolin.Bus.AdminConsole.AcForms.Resources.SortAscending);	// Index 5
      this.DeviceStateImageList.Images.Add(global::Lorvolin.Bus.AdminConsole.AcForms.Resources.SortDescending);	// Index 6
      this.DeviceStateImageList.Images.Add(global::Lorvolin.Bus.AdminConsole.AcForms.Resources.Dummy); // Index 7

      // Row icons are chosen by ImageIndex, which AddDevice and SetDeviceState set to the integer
      // value of a DeviceStates, so that value selects the image at the same position in this
      // list.
      this.listVwDevice.SmallImageList = this.DeviceStateImageList;

      this.btnClose.Text = CmnForm.GetWord((int)WordId.BtnClose);

      this.SetupDeviceList(this.FormStyle);

      // The close button starts disabled; EnableControl with eControls.Close turns it back on,
      // together with the title bar control box.
      this.btnClose.Enabled = false;
    }

    /// <summary>
    /// Setup list view for device-list.
    /// </summary>
    /// <param name="formStyle">Style of this dialog.</param>
    protected void SetupDeviceList(CmnDefine.ProgressFormStyle formStyle)
    {
      // Column order must follow DeviceListColumn, because rows, visibility flags and column
      // numbers passed to SetControlText are all indexed by that enum.
      this.listVwDevice.Columns.Add("IP Address", 140);
      this.listVwDevice.Columns.Add("Model", 140);
      this.listVwDevice.Columns.Add("MAC addr", 170);
      this.listVwDevice.Columns.Add("Ver of Previous or Cur", 150);
      this.listVwDevice.Columns.Add("SerialNo", 120);
      this.listVwDevice.Columns.Add("Error contents", 540);

      // Initially, all columns are shown.
      for (int i = 0; i < this.VisibleDevListColumns.Length; i++)
      {
        this.VisibleDevListColumns[i] = true;
      }

      // Show/Hide each column
      if (CmnDefine.ProgressFormStyle.Normal == formStyle)
      {
        // Hidden columns are not removed; the width handlers hold them at width 0 whenever a width
        // change happens.
        this.VisibleDevListColumns[(int)DeviceListColumn.SerialNo] = false;
      }
      else if (CmnDefine.ProgressFormStyle.Extra1 == formStyle)
      {
        this.VisibleDevListColumns[(int)DeviceListColumn.MacAddress] = false;
        this.VisibleDevListColumns[(int)DeviceListColumn.Version] = false;
        this.VisibleDevListColumns[(int)DeviceListColumn.SerialNo] = false;
      }
      else
      {
      }

      // Set to sort with my self-defined method (ProgressFormExt.Compare())
      // and to notify sort-column by ColumnClickEventHandler
      this.listVwDevice.ListViewItemSorter = this;
      this.listVwDevice.ColumnClick += new ColumnClickEventHandler(this.lstViewDevices_ColumnClick);
    }

    /// <summary>
    /// Comparator used to sort list for device.
    /// This method is called when ProgressFormExt.listVwDevice invokes sorting.
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <returns></returns>
    public int Compare(Object x, Object y)
    {
      // If either argument is null the result is -1.
      if (null == x || null == y)
      {
        return -1;
      }

      ListViewItem item1 = (ListViewItem)x;
      ListViewItem item2 = (ListViewItem)y;

      // A negative sort column, or a column past the last sub-item of either row, makes the two
      // rows compare equal.
      if (0 > _sortColumnDeviceList || (item1.SubItems.Count <= _sortColumnDeviceList) || (item2.SubItems.Count <= _sortColumnDeviceList))
      {
        return 0;
      }

      int result = 0;
      try
      {
        if (SortKeyDeviceList.ColumnText == _sortKeyDeviceList)
        {
          if (_sortColumnDeviceList == (int)ProgressFormExt.DeviceListColumn.IPv4Addr)
          {
            // If user select column header "IP Address", compare it using "Network Byte Sequence"
            int ipAddr1 = ConvertIp.ToInt(item1.SubItems[_sortColumnDeviceList].Text);
            int ipAddr2 = ConvertIp.ToInt(item2.SubItems[_sortColumnDeviceList].Text);

            ipAddr1 = System.Net.IPAddress.HostToNetworkOrder(ipAddr1);
            ipAddr2 = System.Net.IPAddress.HostToNetworkOrder(ipAddr2);

            // The result is the difference of the two network-order values; the list view uses
            // only its sign.
            result = ipAddr1 - ipAddr2;
          }
          else
          {
            // if user select the column except for (column of header = "IP Address"), do comparison by string value
            result = item1.SubItems[_sortColumnDeviceList].Text.CompareTo(item2.SubItems[_sortColumnDeviceList].Text);
          }
        }
        else if (SortKeyDeviceList.DeviceState == _sortKeyDeviceList)
        {
          // Sub-item 0's Tag holds the DeviceStates set by AddDevice and SetDeviceState, so rows
          // are ordered by the state's integer value; a row without a Tag throws here and is
          // caught below.
          result = (int)item1.SubItems[0].Tag - (int)item2.SubItems[0].Tag;
        }
      }
      catch (Exception)
      {
        // Any exception during the comparison, such as a missing Tag, makes the pair compare
        // equal.
        result = 0;
      }

      if (SortOrder.Descending == _sortOrderDeviceList)
      {
        result = -result;
      }

      return result;
    }

    // Add item
    protected void AddDevice(SystemAdmin.eSaDeviceKinds deviceType, int modelNo, int ipv4Address, out ListViewItem listItem)
    {
      // A new ListViewItem already holds one sub-item, which serves as the IP column; the five
      // additions below bring the row to the six columns of DeviceListColumn, with empty MAC,
      // version, serial and error text.
      listItem = new ListViewItem();

      listItem.SubItems[(int)DeviceListColumn.IPv4Addr].Text = ConvertIp.ToString(ipv4Address);
      string modelName = SharedInstance.GetModelName(deviceType, modelNo);
      if (string.IsNullOrEmpty(modelName))
      {
        // When no model name is found, the text of the BarBar word is shown in its place.
        modelName = SharedInstance.WordingCtrl.GetWord((int)WordId.BarBar);
      }
      listItem.SubItems.Add(modelName);
      listItem.SubItems.Add(string.Empty);
      listItem.SubItems.Add(string.Empty);
      listItem.SubItems.Add(string.Empty);
      listItem.SubItems.Add(string.Empty);
      this.listVwDevice.Items.Add(listItem);
    }
    /// <summary>
    /// Adds a row and registers it under its IP key; a second device with the same address gets its
    /// own row in the same list, and later state updates change both rows.
    /// </summary>
    public override void AddDevice(SystemAdmin.eSaDeviceKinds deviceType, int modelNo, int ipv4Address, DeviceStates state)
    {
      ListViewItem listItem;

      AddDevice(deviceType, modelNo, ipv4Address, out listItem);

      listItem.ImageIndex = (int)state;
      listItem.SubItems[(int)DeviceListColumn.IPv4Addr].Tag = state;

      string listKey = CreateKeyListViewTable(ipv4Address);

      // The list stored under each key collects every row added with that address, so duplicates
      // are kept rather than replaced.
      if (!this.ListViewItems.ContainsKey(listKey))
      {
        List<ListViewItem> lstItem = new List<ListViewItem>();
        lstItem.Add(listItem);
        this.ListViewItems.Add(listKey, lstItem);
      }
      else
      {
        List<ListViewItem> lstItem = (List<ListViewItem>)this.ListViewItems[listKey];
        lstItem.Add(listItem);
      }
    }
    /// <summary>
    /// Same as the four-argument overload, but it also fills the MAC address and version columns.
    /// </summary>
    public override void AddDevice(SystemAdmin.eSaDeviceKinds deviceType, int modelNo, int ipv4Address, DeviceStates state
      , string macAddress, string version)
    {
      ListViewItem listItem;

      AddDevice(deviceType, modelNo, ipv4Address, out listItem);

      listItem.ImageIndex                                    = (int)state;
      listItem.SubItems[(int)DeviceListColumn.IPv4Addr].Tag  = state;
      listItem.SubItems[(int)DeviceListColumn.MacAddress].Text = macAddress;
      listItem.SubItems[(int)DeviceListColumn.Version].Text = version;
      string listKey = CreateKeyListViewTable(ipv4Address);

      if (!this.ListViewItems.ContainsKey(listKey))
      {
        List<ListViewItem> lstItem = new List<ListViewItem>();
        lstItem.Add(listItem);
        this.ListViewItems.Add(listKey, lstItem);
      }
      else
      {
        List<ListViewItem> lstItem = (List<ListViewItem>)this.ListViewItems[listKey];
        lstItem.Add(listItem);
      }
    }

    public override void SetDeviceState(SystemAdmin.eSaDeviceKinds deviceType, int modelNo, int ipv4Address, DeviceStates newState)
    {
      // Passing an empty message also clears the error column.
      SetDeviceState(deviceType, modelNo, ipv4Address, newState, string.Empty);
    }
    public override void SetDeviceState(SystemAdmin.eSaDeviceKinds deviceType, int modelNo, int ipv4Address
      , DeviceStates newState, string errorMessage)
    {
      // An address that was never added is ignored without error.
      string listKey = CreateKeyListViewTable(ipv4Address);

      if (!this.ListViewItems.ContainsKey(listKey))
      {
        return;
      }

      List<ListViewItem> lstItem = (List<ListViewItem>)this.ListViewItems[listKey];

      foreach (ListViewItem lstVwItem in lstItem)
      {
        // Update device state
        DeviceStates oldState = (DeviceStates)lstVwItem.SubItems[(int)DeviceListColumn.IPv4Addr].Tag;
        lstVwItem.SubItems[(int)DeviceListColumn.IPv4Addr].Tag = newState;

        lstVwItem.ImageIndex = (int)newState;
        lstVwItem.SubItems[(int)DeviceListColumn.ErrDetail].Text = errorMessage;

        // The list is re-sorted after each row changes, so a state sort reflects the new state at
        // once.
        this.listVwDevice.Sort();

        // The finished count rises only when a row moves from a non-final to a final state: Run to
        // OK adds one, while OK to NG or OK to OK adds nothing, so repeated reports are not
        // counted twice.
        if (!this.IsFinalState(oldState) && this.IsFinalState(newState))
        {
          this.ShowDeviceCount(++FinishedDeviceCount);
        }
      }
    }

    /// <summary>
    /// Cancel, OK and NG are the final states; every other state counts as still in progress.
    /// </summary>
    private bool IsFinalState(DeviceStates state)
    {
      bool ret = false;

      if (DeviceStates.Cancel == state
       || DeviceStates.OK == state
       || DeviceStates.NG == state)
      {
        ret = true;
      }

      return ret;
    }

    public override void SetDeviceState(SystemAdmin.eSaDeviceKinds deviceType, int modelNo, int ipv4Address, DeviceStates newState
      , string macAddress, string version)
    {
      // The state update runs first with an empty message, which clears the error column, and then
      // MAC and version are written into every row for the address.
      SetDeviceState(deviceType, modelNo, ipv4Address, newState, string.Empty);

      string listKey = CreateKeyListViewTable(ipv4Address);

      if (!this.ListViewItems.ContainsKey(listKey))
      {
        return;
      }

      List<ListViewItem> lstItem = (List<ListViewItem>)this.ListViewItems[listKey];

      foreach (ListViewItem lstVwItem in lstItem)
      {
        // Update macAddress and version
        lstVwItem.SubItems[(int)DeviceListColumn.MacAddress].Text = macAddress;
        lstVwItem.SubItems[(int)DeviceListColumn.Version].Text = version;
      }
    }

    public override void SetDeviceState(SystemAdmin.eSaDeviceKinds deviceType, int modelNo, int ipv4Address, DeviceStates newState
      , string macAddress, string version, string errorMessage)
    {
      // Order matters here: the inner call clears the error text, and this method writes the
      // message back afterwards.
      SetDeviceState(deviceType, modelNo, ipv4Address, newState, macAddress, version);

      string listKey = CreateKeyListViewTable(ipv4Address);

      if (!this.ListViewItems.ContainsKey(listKey))
      {
        return;
      }

      List<ListViewItem> lstItem = (List<ListViewItem>)this.ListViewItems[listKey];

      foreach (ListViewItem lstVwItem in lstItem)
      {
        // Update error message
        lstVwItem.SubItems[(int)DeviceListColumn.ErrDetail].Text = errorMessage;
      }
    }

    public override void SetDeviceState(DeviceStates newState, TargetDeviceInfo devInf)
    {
      SetDeviceState(newState, devInf, string.Empty);
    }
    /// <summary>
    /// Everything is taken from devInf: after the state, MAC and version update, this overwrites
    /// version, model name, serial number and error text on every row for the IP address.
    /// </summary>
    public override void SetDeviceState(DeviceStates newState, TargetDeviceInfo devInf, string errorMessage)
    {
      SetDeviceState((SystemAdmin.eSaDeviceKinds)devInf.DevType, devInf.ModelNo
        , ConvertIp.ToInt(devInf.IpAddress)
        , newState
        , ConvertMAC.ToString(devInf.MacAddr, "-")
        , devInf.Version);

      string listKey = CreateKeyListViewTable(ConvertIp.ToInt(devInf.IpAddress));

      if (!this.ListViewItems.ContainsKey(listKey))
      {
        return;
      }

      List<ListViewItem> lstItem = (List<ListViewItem>)this.ListViewItems[listKey];

      // Update mac-address and version
      foreach (ListViewItem lstVwItem in lstItem)
      {
        // macAddress
        lstVwItem.SubItems[(int)DeviceListColumn.MacAddress].Text = ConvertMAC.ToString(devInf.MacAddr, "-");

        string version = string.Empty;
        // Only the Extra2 style shows the version from before the update, and only when devInf's
        // exact type is TargetDeviceInfoVersionUp; a subclass of that type gets Version because
        // the check compares types, not inheritance.
        if (CmnDefine.ProgressFormStyle.Extra2 == this.FormStyle)
        {
          if (typeof(TargetDeviceInfoVersionUp) == devInf.GetType())
          {
            TargetDeviceInfoVersionUp devInfVerUp =
              (TargetDeviceInfoVersionUp)devInf;
            version = devInfVerUp.PreVersion;
          }
          else
          {
            version = devInf.Version;
          }
        }
        else
        {
          version = devInf.Version;
        }
        lstVwItem.SubItems[(int)DeviceListColumn.Version].Text = version;

        // HCM devices keep the model name chosen when their row was added.
        if ((int)SystemAdmin.eSaDeviceKinds.HCM != devInf.DevType)
        {
          lstVwItem.SubItems[(int)DeviceListColumn.ModelName].Text = devInf.ModelName;
        }

        // SerialNo
        lstVwItem.SubItems[(int)DeviceListColumn.SerialNo].Text = devInf.SerialNo;

        // error message
        lstVwItem.SubItems[(int)DeviceListColumn.ErrDetail].Text = errorMessage;
      }
    }

    public override void EnableControl(CmnDefine.eControls con, bool bEnable)
    {
      // When called from another thread, the call is sent to the UI thread through Invoke, which
      // waits until it has finished.
      if (this.InvokeRequired)
      {
        EnableControlDelegate dlg = new EnableControlDelegate(this.EnableControl);
        object[] aryObj = { con, bEnable };
        this.Invoke(dlg, aryObj);
      }
      else
      {
        // Only the close control is handled; the button and the title bar control box are switched
        // on or off together.
        if (CmnDefine.eControls.Close == con)
        {
          this.btnClose.Enabled = bEnable;
          this.ControlBox = bEnable;
        }
      }
    }

    public override void SetMaxDeviceCount(int maxDeviceCount)
    {
      // The counter label is refreshed so the new total appears next to the current finished
      // count.
      this.MaxDeviceCount = maxDeviceCount;
      this.ShowDeviceCount(FinishedDeviceCount);
    }

    protected void ShowDeviceCount(int completedDeviceCount)
    {
      // For example, 3 finished out of 10 shows "3 / 10".
      this.lblDevCnt.Text = string.Format("{0:d} / {1:d}", completedDeviceCount, this.MaxDeviceCount);
    }

    public override string GetControlText(CmnDefine.eControls typ)
    {
      // Marshals to the UI thread the same way EnableControl does and returns the caption that
      // Invoke hands back.
      if (this.InvokeRequired)
      {
        GetControlTextDelegate dlg = new GetControlTextDelegate(this.GetControlText);
        object[] aryObj = { typ };
        return (string)this.Invoke(dlg, aryObj);
      }
      else
      {
        string caption = string.Empty;

        switch (typ)
        {
        case CmnDefine.eControls.Close:
          caption = this.btnClose.Text;
          break;
        case CmnDefine.eControls.DateTimeStart:
          caption = this.lblDateTimeStart.Text;
          break;
        case CmnDefine.eControls.DateTimeFinish:
          caption = this.lblDateTimeFinish.Text;
          break;
        // Control types not handled here yield an empty string.
        default:
          break;
        }

        return caption;
      }
    }
    public override void SetControlText(CmnDefine.eControls typ, string captionText)
    {
      if (this.InvokeRequired)
      {
        SetControlTextDelegate dlg = new SetControlTextDelegate(this.SetControlText);
        object[] aryObj = { typ, captionText };
        this.Invoke(dlg, aryObj);
      }
      else
      {
        switch (typ)
        {
        case CmnDefine.eControls.Close:
          this.btnClose.Text = captionText;
          break;
        case CmnDefine.eControls.DateTimeStart:
          this.lblDateTimeStart.Text = captionText;
          break;
        case CmnDefine.eControls.DateTimeFinish:
          this.lblDateTimeFinish.Text = captionText;
          break;
        // Other control types are ignored.
        default:
          break;
        }
      }
    }
    public override void SetControlText(CmnDefine.eControls typ, int columnNo, string columnText)
    {
      if (this.InvokeRequired)
      {
        SetControlTextDelegate2 dlg = new SetControlTextDelegate2(this.SetControlText);
        object[] aryObj = { typ, columnNo, columnText };
        this.Invoke(dlg, aryObj);
      }
      else
      {
        switch (typ)
        {
        case CmnDefine.eControls.DeviceList:
          // columnNo indexes the list view columns in DeviceListColumn order.
          this.listVwDevice.Columns[columnNo].Text = columnText;
          break;
        default:
          break;
        }
      }
    }
    public override void SetControlText(CmnDefine.eControls typ, int columnNo, string columnText
      , int columnWidth)
    {
      if (this.InvokeRequired)
      {
        SetControlTextDelegate3 dlg = new SetControlTextDelegate3(this.SetControlText);
        object[] aryObj = { typ, columnNo, columnText, columnWidth };
        this.Invoke(dlg, aryObj);
      }
      else
      {
        // The caption is set first and then the width; the width handlers keep hidden columns at
        // width 0.
        this.SetControlText(typ, columnNo, columnText);
        switch (typ)
        {
        case CmnDefine.eControls.DeviceList:
          this.listVwDevice.Columns[columnNo].Width = columnWidth;
          break;
        default:
          break;
        }
      }
    }

    /// <summary>
    /// Created base string of the key of hash-table to drop duplication.
    /// </summary>
    /// <param name="ipv4Address"></param>
    /// <returns>return kry.</returns>
    private static string CreateKeyListViewTable(int ipv4Address)
    {
      // The key is the IP value in decimal followed by an underscore; for example, 5 becomes "5_".
      return string.Format("{0}_", ipv4Address);
    }

    #endregion

    private void btnClose_Click(object sender, EventArgs e)
    {
      // This is reachable only after EnableControl has enabled the button.
      this.Close();
    }

    #region ListView

    private void listVwDevice_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
    {
      // Snaps a hidden column back to width 0 after any width change, including a width set from
      // code.
      if (!this.VisibleDevListColumns[e.ColumnIndex])
      {
        if (0 != this.listVwDevice.Columns[e.ColumnIndex].Width)
        {
          this.listVwDevice.Columns[e.ColumnIndex].Width = 0;
        }
      }
    }

    private void listVwDevice_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
    {
      // Cancels resizing of a hidden column and keeps its proposed width at 0.
      if (!VisibleDevListColumns[e.ColumnIndex])
      {
        e.Cancel = true;
        if (0 != e.NewWidth)
        {
          e.NewWidth = 0;
        }
      }
    }

    private void lstViewDevices_ColumnClick(object sender, ColumnClickEventArgs e)
    {
      // Remove sorter temporarily.
      // Because if IComparer.Compare() is called, it takes long time.
      this.listVwDevice.ListViewItemSorter = null;

      //------------------- Setup variables to be used for sort process ------------------
      int numOfColumns;
      numOfColumns = this.listVwDevice.Columns.Count;
      for (int i = 0; i < numOfColumns; i++)
      {
        // clear image of the column
        this.listVwDevice.Columns[i].ImageIndex = (int)ImageListIndex.Dummy;
      }

      // Every column's arrow was cleared above; only the clicked column gets a new arrow below.
      int imageIndexColumnNewColumn = (int)ImageListIndex.Dummy;

      // Menginventory about sorting : user desire
      if (_sortColumnDeviceList != e.Column)
      {
        // A newly chosen column always starts ascending; the IP column starts with the state key
        // rather than the address text.
        _sortOrderDeviceList = SortOrder.Ascending;
        if (e.Column == (int)DeviceListColumn.IPv4Addr)
        {
         _sortKeyDeviceList = SortKeyDeviceList.DeviceState;
        }
        else
        {
         _sortKeyDeviceList = SortKeyDeviceList.ColumnText;
        }
      }
      // Column of the header IP addr
      else if (e.Column == (int)DeviceListColumn.IPv4Addr)
      {
        // Repeated clicks on the IP column cycle through state ascending, state descending,
        // address ascending and address descending, then back to state ascending. For example,
        // from state ascending one click gives state descending and the next gives address
        // ascending.
        if (SortOrder.Ascending == _sortOrderDeviceList)
        {
          _sortOrderDeviceList = SortOrder.Descending;
        }
        else if (SortOrder.Descending == _sortOrderDeviceList
              || SortOrder.None == _sortOrderDeviceList)
        {
          _sortOrderDeviceList = SortOrder.Ascending;
          if (SortKeyDeviceList.DeviceState == _sortKeyDeviceList)
          {
            _sortKeyDeviceList = SortKeyDeviceList.ColumnText;
          }
          else
          {
            _sortKeyDeviceList = SortKeyDeviceList.DeviceState;
          }
        }
      }
      // Another column
      else
      {
        // Other columns simply toggle between ascending and descending, always comparing by text.
        if (SortOrder.Ascending == _sortOrderDeviceList)
        {
          _sortOrderDeviceList = SortOrder.Descending;
        }
        else if (SortOrder.Descending == _sortOrderDeviceList
              || SortOrder.None == _sortOrderDeviceList)
        {
          _sortOrderDeviceList = SortOrder.Ascending;
        }

        _sortKeyDeviceList = SortKeyDeviceList.ColumnText;
      }

      // This is recorded before the sorter is attached again, because Compare reads it.
      _sortColumnDeviceList = e.Column;

      if (SortOrder.Ascending == _sortOrderDeviceList)
      {
        imageIndexColumnNewColumn = (int)ImageListIndex.SortAscending;
      }
      else
      {
        imageIndexColumnNewColumn = (int)ImageListIndex.SortDescending;
      }

      // Put sorter.
      this.listVwDevice.ListViewItemSorter = this;

      // Set image of the column
      this.listVwDevice.Columns[e.Column].ImageIndex = imageIndexColumnNewColumn;
    }

    /// <summary>
    /// Sets the default sort to state ascending with the arrow on column 0; the sort column itself
    /// stays at its initial value of 0.
    /// </summary>
    protected override void ProgressForm_Load(object sender, EventArgs e)
    {
      // Remove sorter temporarily.
      // Because if IComparer.Compare() activate Progress form.
      this.listVwDevice.ListViewItemSorter = null;

      base.ProgressForm_Load(sender, e);

      // by default, sort list with sort key = SortKeyDeviceList.DeviceState & Ascending
      int numOfColumns = this.listVwDevice.Columns.Count;
      _sortOrderDeviceList = SortOrder.Ascending;
      _sortKeyDeviceList = SortKeyDeviceList.DeviceState;

      for (int i = 0; i < numOfColumns; i++)
      {
        // clear image of the column
        this.listVwDevice.Columns[i].ImageIndex = (int)ImageListIndex.Dummy;
      }
      this.listVwDevice.Columns[0].ImageIndex = (int)ImageListIndex.SortAscending;

      // Put sorter.
      this.listVwDevice.ListViewItemSorter = this;
    }

    #endregion

    #region Windows Forms Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Designer-created components are released only on an explicit dispose; the base class then
      // does its own cleanup.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.listVwDevice = new System.Windows.Forms.ListView();
      this.btnClose = new System.Windows.Forms.Button();
      this.lblDateTimeStart = new System.Windows.Forms.Label();
      this.lblDateTimeFinish = new System.Windows.Forms.Label();
      this.lblDevCnt = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // lblProgressText
      // 
      this.lblProgressText.Font = new System.Drawing.Font("Arial", 8F);
      this.lblProgressText.Location = new System.Drawing.Point(14, 13);
      // 
      // ProgressBarCtrl
      // 
      this.ProgressBarCtrl.Font = new System.Drawing.Font("Arial", 8F);
      this.ProgressBarCtrl.Location = new System.Drawing.Point(83, 97);
      this.ProgressBarCtrl.Size = new System.Drawing.Size(411, 15);
      // 
      // pnlAnimation
      // 
      this.pnlAnimation.Font = new System.Drawing.Font("Arial", 8F);
      this.pnlAnimation.Location = new System.Drawing.Point(231, 32);
      this.pnlAnimation.Margin = new System.Windows.Forms.Padding(0);
      this.pnlAnimation.Size = new System.Drawing.Size(272, 57);
      // 
      // listVwDevice
      // 
      this.listVwDevice.FullRowSelect = true;
      this.listVwDevice.HideSelection = false;
      this.listVwDevice.Location = new System.Drawing.Point(14, 127);
      this.listVwDevice.Name = "listVwDevice";
      this.listVwDevice.Size = new System.Drawing.Size(481, 247);
      this.listVwDevice.TabIndex = 8;
      this.listVwDevice.UseCompatibleStateImageBehavior = false;
      this.listVwDevice.View = System.Windows.Forms.View.Details;
      this.listVwDevice.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.listVwDevice_ColumnWidthChanged);
      this.listVwDevice.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listVwDevice_ColumnWidthChanging);
      // 
      // btnClose
      // 
      this.btnClose.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnClose.Location = new System.Drawing.Point(415, 387);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(80, 23);
      this.btnClose.TabIndex = 9;
      this.btnClose.Text = "Close";
      this.btnClose.UseVisualStyleBackColor = true;
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // lblDateTimeStart
      // 
      this.lblDateTimeStart.AutoSize = true;
      this.lblDateTimeStart.ForeColor = System.Drawing.Color.White;
      this.lblDateTimeStart.Location = new System.Drawing.Point(14, 46);
      this.lblDateTimeStart.Name = "lblDateTimeStart";
      this.lblDateTimeStart.Size = new System.Drawing.Size(141, 14);
      this.lblDateTimeStart.TabIndex = 10;
      this.lblDateTimeStart.Text = "Start  : 2008/05/26 05:32:45";
      // 
      // lblDateTimeFinish
      // 
      this.lblDateTimeFinish.AutoSize = true;
      this.lblDateTimeFinish.ForeColor = System.Drawing.Color.White;
      this.lblDateTimeFinish.Location = new System.Drawing.Point(14, 65);
      this.lblDateTimeFinish.Name = "lblDateTimeFinish";
      this.lblDateTimeFinish.Size = new System.Drawing.Size(149, 14);
      this.lblDateTimeFinish.TabIndex = 10;
      this.lblDateTimeFinish.Text = "Finish   : 2008/05/26 05:39:13";
      // 
      // lblDevCnt
      // 
      this.lblDevCnt.AutoSize = true;
      this.lblDevCnt.ForeColor = System.Drawing.Color.White;
      this.lblDevCnt.Location = new System.Drawing.Point(24, 97);
      this.lblDevCnt.Name = "lblDevCnt";
      this.lblDevCnt.Size = new System.Drawing.Size(52, 14);
      this.lblDevCnt.TabIndex = 10;
      this.lblDevCnt.Text = "125 / 256";
      // 
      // ProgressFormExt
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.ClientSize = new System.Drawing.Size(509, 422);
      this.Controls.Add(this.lblDateTimeStart);
      this.Controls.Add(this.listVwDevice);
      this.Controls.Add(this.lblDateTimeFinish);
      this.Controls.Add(this.lblDevCnt);
      this.Controls.Add(this.btnClose);
      this.Name = "ProgressFormExt";
      this.Text = "ProgressFormExt";
      this.Controls.SetChildIndex(this.pnlAnimation, 0);
      this.Controls.SetChildIndex(this.btnClose, 0);
      this.Controls.SetChildIndex(this.lblDevCnt, 0);
      this.Controls.SetChildIndex(this.lblDateTimeFinish, 0);
      this.Controls.SetChildIndex(this.listVwDevice, 0);
      this.Controls.SetChildIndex(this.lblDateTimeStart, 0);
      this.Controls.SetChildIndex(this.ProgressBarCtrl, 0);
      this.Controls.SetChildIndex(this.lblProgressText, 0);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

  }
}
