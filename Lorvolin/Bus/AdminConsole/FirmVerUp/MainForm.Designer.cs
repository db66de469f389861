using System.ComponentModel;

using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.FirmVerUp
{
    public partial class MainForm : CmnMainFormWithDeviceList
    {
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblModel = new System.Windows.Forms.Label();
            this.slblModel = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblFileVerSystem = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnBrowseFileNameSystem = new System.Windows.Forms.Button();
            this.lblFileNameSystem = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblFileVerOS = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnBrowseFileNameOS = new System.Windows.Forms.Button();
            this.lblFileNameOS = new System.Windows.Forms.Label();
            this.lblDevice = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnVersionCheck = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.lblExplain = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblDeviceCnt = new System.Windows.Forms.Label();
            this.slblDeviceList = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panelChoice = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.lblFileVerExtend = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnBrowseFileNameExtend = new System.Windows.Forms.Button();
            this.lblFileNameExtend = new System.Windows.Forms.Label();
            this.lblExpansionUnit = new System.Windows.Forms.Label();
            this.rbChoice = new System.Windows.Forms.RadioButton();
            this.rbBatch = new System.Windows.Forms.RadioButton();
            this.panelUpdateChoice = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.slblSWFolder = new System.Windows.Forms.Label();
            this.btnBrowseSWFolder = new System.Windows.Forms.Button();
            this.lblSWFolder = new System.Windows.Forms.Label();
            this.buttonOldDev = new System.Windows.Forms.Button();
            this.panel6.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panelChoice.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panelUpdateChoice.SuspendLayout();
            this.panel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstVwDevices
            // 
            this.lstVwDevices.Size = new System.Drawing.Size(994, 256);
            this.lstVwDevices.TabIndex = 8;
            // 
            // chkBxSelAll
            // 
            this.chkBxSelAll.Location = new System.Drawing.Point(9, 266);
            this.chkBxSelAll.Size = new System.Drawing.Size(567, 18);
            // 
            // lblSelDeviceCnt
            // 
            this.lblSelDeviceCnt.Location = new System.Drawing.Point(820, 257);
            // 
            // btnOption
            // 
            this.btnOption.Image = ((System.Drawing.Image)(resources.GetObject("btnOption.Image")));
            this.btnOption.Location = new System.Drawing.Point(1000, 20);
            this.btnOption.TabIndex = 5;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(999, 4);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(999, 48);
            this.btnAdd.TabIndex = 2;
            // 
            // btnEdt
            // 
            this.btnEdt.Location = new System.Drawing.Point(999, 83);
            this.btnEdt.TabIndex = 3;
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(999, 118);
            this.btnDel.TabIndex = 4;
            // 
            // btnOpenDeviceInfoFile
            // 
            this.btnOpenDeviceInfoFile.Location = new System.Drawing.Point(999, 203);
            this.btnOpenDeviceInfoFile.TabIndex = 5;
            // 
            // btnSaveDeviceInfoFile
            // 
            this.btnSaveDeviceInfoFile.Location = new System.Drawing.Point(999, 240);
            this.btnSaveDeviceInfoFile.TabIndex = 6;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(805, 11);
            this.btnStart.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(1002, 11);
            this.btnClose.TabIndex = 4;
            // 
            // m_DeviceImageList
            // 
            this.m_DeviceImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_DeviceImageList.ImageStream")));
            this.m_DeviceImageList.Images.SetKeyName(0, "");
            this.m_DeviceImageList.Images.SetKeyName(1, "");
            this.m_DeviceImageList.Images.SetKeyName(2, "");
            this.m_DeviceImageList.Images.SetKeyName(3, "");
            this.m_DeviceImageList.Images.SetKeyName(4, "");
            this.m_DeviceImageList.Images.SetKeyName(5, "");
            this.m_DeviceImageList.Images.SetKeyName(6, "");
            this.m_DeviceImageList.Images.SetKeyName(7, "");
            this.m_DeviceImageList.Images.SetKeyName(8, "slaveNWDR.bmp");
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.panel6.Controls.Add(this.lblModel);
            this.panel6.Controls.Add(this.slblModel);
            this.panel6.Location = new System.Drawing.Point(0, 100);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1082, 32);
            this.panel6.TabIndex = 3;
            this.panel6.Visible = false;
            // 
            // lblModel
            // 
            this.lblModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblModel.Location = new System.Drawing.Point(334, 0);
            this.lblModel.Name = "lblModel";
            this.lblModel.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblModel.Size = new System.Drawing.Size(748, 32);
            this.lblModel.TabIndex = 1;
            this.lblModel.Text = "HD300";
            this.lblModel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // slblModel
            // 
            this.slblModel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(68)))), ((int)(((byte)(98)))));
            this.slblModel.Dock = System.Windows.Forms.DockStyle.Left;
            this.slblModel.ForeColor = System.Drawing.Color.White;
            this.slblModel.Location = new System.Drawing.Point(0, 0);
            this.slblModel.Name = "slblModel";
            this.slblModel.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.slblModel.Size = new System.Drawing.Size(334, 32);
            this.slblModel.TabIndex = 0;
            this.slblModel.Text = "Model";
            this.slblModel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.panel4.Controls.Add(this.panel8);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.lblDevice);
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1082, 66);
            this.panel4.TabIndex = 1;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.panel8.Controls.Add(this.lblFileVerSystem);
            this.panel8.Controls.Add(this.label3);
            this.panel8.Controls.Add(this.btnBrowseFileNameSystem);
            this.panel8.Controls.Add(this.lblFileNameSystem);
            this.panel8.Location = new System.Drawing.Point(108, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(974, 34);
            this.panel8.TabIndex = 0;
            // 
            // lblFileVerSystem
            // 
            this.lblFileVerSystem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(68)))), ((int)(((byte)(98)))));
            this.lblFileVerSystem.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblFileVerSystem.ForeColor = System.Drawing.Color.White;
            this.lblFileVerSystem.Location = new System.Drawing.Point(118, 0);
            this.lblFileVerSystem.Name = "lblFileVerSystem";
            this.lblFileVerSystem.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lblFileVerSystem.Size = new System.Drawing.Size(108, 34);
            this.lblFileVerSystem.TabIndex = 1;
            this.lblFileVerSystem.Text = "Ver. -.---";
            this.lblFileVerSystem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(68)))), ((int)(((byte)(98)))));
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label3.Size = new System.Drawing.Size(118, 34);
            this.label3.TabIndex = 0;
            this.label3.Text = "SYSTEM version";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnBrowseFileNameSystem
            // 
            this.btnBrowseFileNameSystem.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnBrowseFileNameSystem.Location = new System.Drawing.Point(888, 5);
            this.btnBrowseFileNameSystem.Name = "btnBrowseFileNameSystem";
            this.btnBrowseFileNameSystem.Size = new System.Drawing.Size(80, 23);
            this.btnBrowseFileNameSystem.TabIndex = 3;
            this.btnBrowseFileNameSystem.Text = "Browse...";
            this.btnBrowseFileNameSystem.UseVisualStyleBackColor = true;
            this.btnBrowseFileNameSystem.Click += new System.EventHandler(this.btnBrowseFileNameSystem_Click);
            // 
            // lblFileNameSystem
            // 
            this.lblFileNameSystem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFileNameSystem.AutoEllipsis = true;
            this.lblFileNameSystem.Location = new System.Drawing.Point(228, 0);
            this.lblFileNameSystem.Name = "lblFileNameSystem";
            this.lblFileNameSystem.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblFileNameSystem.Size = new System.Drawing.Size(649, 34);
            this.lblFileNameSystem.TabIndex = 2;
            this.lblFileNameSystem.Text = "c:\\HD300.tgz";
            this.lblFileNameSystem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.panel5.Controls.Add(this.lblFileVerOS);
            this.panel5.Controls.Add(this.label8);
            this.panel5.Controls.Add(this.btnBrowseFileNameOS);
            this.panel5.Controls.Add(this.lblFileNameOS);
            this.panel5.Location = new System.Drawing.Point(108, 34);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(974, 34);
            this.panel5.TabIndex = 1;
            this.panel5.Visible = false;
            // 
            // lblFileVerOS
            // 
            this.lblFileVerOS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(68)))), ((int)(((byte)(98)))));
            this.lblFileVerOS.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblFileVerOS.ForeColor = System.Drawing.Color.White;
            this.lblFileVerOS.Location = new System.Drawing.Point(118, 0);
            this.lblFileVerOS.Name = "lblFileVerOS";
            this.lblFileVerOS.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lblFileVerOS.Size = new System.Drawing.Size(108, 34);
            this.lblFileVerOS.TabIndex = 1;
            this.lblFileVerOS.Text = "Ver. -.---";
            this.lblFileVerOS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(68)))), ((int)(((byte)(98)))));
            this.label8.Dock = System.Windows.Forms.DockStyle.Left;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(0, 0);
            this.label8.Name = "label8";
            this.label8.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label8.Size = new System.Drawing.Size(118, 34);
            this.label8.TabIndex = 0;
            this.label8.Text = "OS version";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnBrowseFileNameOS
            // 
            this.btnBrowseFileNameOS.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnBrowseFileNameOS.Location = new System.Drawing.Point(888, 5);
            this.btnBrowseFileNameOS.Name = "btnBrowseFileNameOS";
            this.btnBrowseFileNameOS.Size = new System.Drawing.Size(80, 23);
            this.btnBrowseFileNameOS.TabIndex = 4;
            this.btnBrowseFileNameOS.Text = "Browse...";
            this.btnBrowseFileNameOS.UseVisualStyleBackColor = true;
            this.btnBrowseFileNameOS.Click += new System.EventHandler(this.btnBrowseFileNameOS_Click);
            // 
            // lblFileNameOS
            // 
            this.lblFileNameOS.AutoEllipsis = true;
            this.lblFileNameOS.Location = new System.Drawing.Point(228, 3);
            this.lblFileNameOS.Name = "lblFileNameOS";
            this.lblFileNameOS.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblFileNameOS.Size = new System.Drawing.Size(649, 38);
            this.lblFileNameOS.TabIndex = 1;
            this.lblFileNameOS.Text = "c:\\qnxtcore.tgz";
            this.lblFileNameOS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDevice
            // 
            this.lblDevice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(68)))), ((int)(((byte)(98)))));
            this.lblDevice.ForeColor = System.Drawing.Color.White;
            this.lblDevice.Location = new System.Drawing.Point(0, 0);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblDevice.Size = new System.Drawing.Size(107, 34);
            this.lblDevice.TabIndex = 0;
            this.lblDevice.Text = "Program";
            this.lblDevice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnVersionCheck);
            this.panel1.Controls.Add(this.btnStart);
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 546);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1094, 41);
            this.panel1.TabIndex = 4;
            this.panel1.Controls.SetChildIndex(this.btnClose, 0);
            this.panel1.Controls.SetChildIndex(this.btnClear, 0);
            this.panel1.Controls.SetChildIndex(this.btnStart, 0);
            this.panel1.Controls.SetChildIndex(this.btnVersionCheck, 0);
            // 
            // btnVersionCheck
            // 
            this.btnVersionCheck.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnVersionCheck.Location = new System.Drawing.Point(640, 11);
            this.btnVersionCheck.Name = "btnVersionCheck";
            this.btnVersionCheck.Size = new System.Drawing.Size(160, 23);
            this.btnVersionCheck.TabIndex = 1;
            this.btnVersionCheck.Text = "VerCheck";
            this.btnVersionCheck.UseVisualStyleBackColor = true;
            this.btnVersionCheck.Click += new System.EventHandler(this.btnVersionCheck_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnClear.Location = new System.Drawing.Point(915, 11);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 23);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblExplain
            // 
            this.lblExplain.BackColor = System.Drawing.Color.Transparent;
            this.lblExplain.ForeColor = System.Drawing.Color.White;
            this.lblExplain.Location = new System.Drawing.Point(12, 0);
            this.lblExplain.Name = "lblExplain";
            this.lblExplain.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblExplain.Size = new System.Drawing.Size(797, 60);
            this.lblExplain.TabIndex = 0;
            this.lblExplain.Text = "explain text.";
            this.lblExplain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.panel2.Controls.Add(this.chkBxSelAll);
            this.panel2.Controls.Add(this.btnOpenDeviceInfoFile);
            this.panel2.Controls.Add(this.btnDel);
            this.panel2.Controls.Add(this.btnEdt);
            this.panel2.Controls.Add(this.btnAdd);
            this.panel2.Controls.Add(this.btnSearch);
            this.panel2.Controls.Add(this.lstVwDevices);
            this.panel2.Controls.Add(this.lblSelDeviceCnt);
            this.panel2.Controls.Add(this.lblDeviceCnt);
            this.panel2.Controls.Add(this.btnSaveDeviceInfoFile);
            this.panel2.Location = new System.Drawing.Point(3, 248);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1085, 296);
            this.panel2.TabIndex = 3;
            this.panel2.Controls.SetChildIndex(this.btnSaveDeviceInfoFile, 0);
            this.panel2.Controls.SetChildIndex(this.lblDeviceCnt, 0);
            this.panel2.Controls.SetChildIndex(this.lblSelDeviceCnt, 0);
            this.panel2.Controls.SetChildIndex(this.lstVwDevices, 0);
            this.panel2.Controls.SetChildIndex(this.btnSearch, 0);
            this.panel2.Controls.SetChildIndex(this.btnAdd, 0);
            this.panel2.Controls.SetChildIndex(this.btnEdt, 0);
            this.panel2.Controls.SetChildIndex(this.btnDel, 0);
            this.panel2.Controls.SetChildIndex(this.btnOpenDeviceInfoFile, 0);
            this.panel2.Controls.SetChildIndex(this.chkBxSelAll, 0);
            // 
            // lblDeviceCnt
            // 
            this.lblDeviceCnt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(214)))), ((int)(((byte)(238)))));
            this.lblDeviceCnt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDeviceCnt.Location = new System.Drawing.Point(800, 274);
            this.lblDeviceCnt.Name = "lblDeviceCnt";
            this.lblDeviceCnt.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblDeviceCnt.Size = new System.Drawing.Size(190, 18);
            this.lblDeviceCnt.TabIndex = 6;
            this.lblDeviceCnt.Text = "Number of device: 1000 / 1024";
            this.lblDeviceCnt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // slblDeviceList
            // 
            this.slblDeviceList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(62)))), ((int)(((byte)(89)))));
            this.slblDeviceList.ForeColor = System.Drawing.Color.White;
            this.slblDeviceList.Location = new System.Drawing.Point(3, 217);
            this.slblDeviceList.Name = "slblDeviceList";
            this.slblDeviceList.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.slblDeviceList.Size = new System.Drawing.Size(1085, 29);
            this.slblDeviceList.TabIndex = 2;
            this.slblDeviceList.Text = "Device registration";
            this.slblDeviceList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.panelChoice);
            this.panel7.Location = new System.Drawing.Point(3, 138);
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1085, 62);
            this.panel7.TabIndex = 2;
            // 
            // panelChoice
            // 
            this.panelChoice.Controls.Add(this.panel6);
            this.panelChoice.Controls.Add(this.panel11);
            this.panelChoice.Controls.Add(this.panel4);
            this.panelChoice.Location = new System.Drawing.Point(3, 28);
            this.panelChoice.Name = "panelChoice";
            this.panelChoice.Size = new System.Drawing.Size(1082, 34);
            this.panelChoice.TabIndex = 6;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.panel11.Controls.Add(this.panel9);
            this.panel11.Controls.Add(this.lblExpansionUnit);
            this.panel11.Location = new System.Drawing.Point(0, 66);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(1082, 32);
            this.panel11.TabIndex = 2;
            this.panel11.Visible = false;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.panel9.Controls.Add(this.lblFileVerExtend);
            this.panel9.Controls.Add(this.label6);
            this.panel9.Controls.Add(this.btnBrowseFileNameExtend);
            this.panel9.Controls.Add(this.lblFileNameExtend);
            this.panel9.Location = new System.Drawing.Point(108, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(974, 32);
            this.panel9.TabIndex = 1;
            // 
            // lblFileVerExtend
            // 
            this.lblFileVerExtend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(68)))), ((int)(((byte)(98)))));
            this.lblFileVerExtend.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblFileVerExtend.ForeColor = System.Drawing.Color.White;
            this.lblFileVerExtend.Location = new System.Drawing.Point(118, 0);
            this.lblFileVerExtend.Name = "lblFileVerExtend";
            this.lblFileVerExtend.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lblFileVerExtend.Size = new System.Drawing.Size(108, 32);
            this.lblFileVerExtend.TabIndex = 1;
            this.lblFileVerExtend.Text = "Ver. -.---";
            this.lblFileVerExtend.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(68)))), ((int)(((byte)(98)))));
            this.label6.Dock = System.Windows.Forms.DockStyle.Left;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label6.Size = new System.Drawing.Size(118, 32);
            this.label6.TabIndex = 0;
            this.label6.Text = "Software version";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnBrowseFileNameExtend
            // 
            this.btnBrowseFileNameExtend.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnBrowseFileNameExtend.Location = new System.Drawing.Point(888, 5);
            this.btnBrowseFileNameExtend.Name = "btnBrowseFileNameExtend";
            this.btnBrowseFileNameExtend.Size = new System.Drawing.Size(80, 23);
            this.btnBrowseFileNameExtend.TabIndex = 5;
            this.btnBrowseFileNameExtend.Text = "Browse...";
            this.btnBrowseFileNameExtend.UseVisualStyleBackColor = true;
            this.btnBrowseFileNameExtend.Click += new System.EventHandler(this.btnBrowseFileNameExtend_Click);
            // 
            // lblFileNameExtend
            // 
            this.lblFileNameExtend.AutoEllipsis = true;
            this.lblFileNameExtend.Location = new System.Drawing.Point(228, 3);
            this.lblFileNameExtend.Name = "lblFileNameExtend";
            this.lblFileNameExtend.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblFileNameExtend.Size = new System.Drawing.Size(649, 26);
            this.lblFileNameExtend.TabIndex = 2;
            this.lblFileNameExtend.Text = "c:\\mdus105b.img";
            this.lblFileNameExtend.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblExpansionUnit
            // 
            this.lblExpansionUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(68)))), ((int)(((byte)(98)))));
            this.lblExpansionUnit.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblExpansionUnit.ForeColor = System.Drawing.Color.White;
            this.lblExpansionUnit.Location = new System.Drawing.Point(0, 0);
            this.lblExpansionUnit.Name = "lblExpansionUnit";
            this.lblExpansionUnit.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblExpansionUnit.Size = new System.Drawing.Size(107, 32);
            this.lblExpansionUnit.TabIndex = 1;
            this.lblExpansionUnit.Text = "Extension Unit";
            this.lblExpansionUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbChoice
            // 
            this.rbChoice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(62)))), ((int)(((byte)(89)))));
            this.rbChoice.ForeColor = System.Drawing.Color.White;
            this.rbChoice.Location = new System.Drawing.Point(3, 76);
            this.rbChoice.Name = "rbChoice";
            this.rbChoice.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.rbChoice.Size = new System.Drawing.Size(1085, 26);
            this.rbChoice.TabIndex = 0;
            this.rbChoice.TabStop = true;
            this.rbChoice.Text = "radioButton2";
            this.rbChoice.UseVisualStyleBackColor = false;
            this.rbChoice.CheckedChanged += rbChoice_CheckedChanged;
            // 
            // rbBatch
            // 
            this.rbBatch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(62)))), ((int)(((byte)(89)))));
            this.rbBatch.ForeColor = System.Drawing.Color.White;
            this.rbBatch.Location = new System.Drawing.Point(3, 0);
            this.rbBatch.Name = "rbBatch";
            this.rbBatch.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.rbBatch.Size = new System.Drawing.Size(1085, 35);
            this.rbBatch.TabIndex = 0;
            this.rbBatch.TabStop = true;
            this.rbBatch.Text = "radioButton1";
            this.rbBatch.UseVisualStyleBackColor = false;
            this.rbBatch.CheckedChanged += rbBatch_CheckedChanged;
            // 
            // panelUpdateChoice
            // 
            this.panelUpdateChoice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.panelUpdateChoice.Controls.Add(this.rbBatch);
            this.panelUpdateChoice.Controls.Add(this.rbChoice);
            this.panelUpdateChoice.Controls.Add(this.panel10);
            this.panelUpdateChoice.Location = new System.Drawing.Point(3, 64);
            this.panelUpdateChoice.Name = "panelUpdateChoice";
            this.panelUpdateChoice.Size = new System.Drawing.Size(1085, 100);
            this.panelUpdateChoice.TabIndex = 1;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.panel10.Controls.Add(this.slblSWFolder);
            this.panel10.Controls.Add(this.btnBrowseSWFolder);
            this.panel10.Controls.Add(this.lblSWFolder);
            this.panel10.Location = new System.Drawing.Point(3, 37);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1082, 34);
            this.panel10.TabIndex = 0;
            // 
            // slblSWFolder
            // 
            this.slblSWFolder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(68)))), ((int)(((byte)(98)))));
            this.slblSWFolder.Dock = System.Windows.Forms.DockStyle.Left;
            this.slblSWFolder.ForeColor = System.Drawing.Color.White;
            this.slblSWFolder.Location = new System.Drawing.Point(0, 0);
            this.slblSWFolder.Name = "slblSWFolder";
            this.slblSWFolder.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.slblSWFolder.Size = new System.Drawing.Size(334, 34);
            this.slblSWFolder.TabIndex = 1;
            this.slblSWFolder.Text = "Software Folder";
            this.slblSWFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnBrowseSWFolder
            // 
            this.btnBrowseSWFolder.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnBrowseSWFolder.Location = new System.Drawing.Point(996, 5);
            this.btnBrowseSWFolder.Name = "btnBrowseSWFolder";
            this.btnBrowseSWFolder.Size = new System.Drawing.Size(80, 23);
            this.btnBrowseSWFolder.TabIndex = 3;
            this.btnBrowseSWFolder.Text = "Browse...";
            this.btnBrowseSWFolder.UseVisualStyleBackColor = true;
            this.btnBrowseSWFolder.Click += new System.EventHandler(this.btnBrowseSWFolder_Click);
            // 
            // lblSWFolder
            // 
            this.lblSWFolder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSWFolder.AutoEllipsis = true;
            this.lblSWFolder.Location = new System.Drawing.Point(334, 0);
            this.lblSWFolder.Name = "lblSWFolder";
            this.lblSWFolder.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblSWFolder.Size = new System.Drawing.Size(639, 34);
            this.lblSWFolder.TabIndex = 2;
            this.lblSWFolder.Text = "c:\\mdus105b.img";
            this.lblSWFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonOldDev
            // 
            this.buttonOldDev.AutoEllipsis = true;
            this.buttonOldDev.BackColor = System.Drawing.Color.FromArgb(196, 212, 235);
            this.buttonOldDev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOldDev.ForeColor = System.Drawing.Color.Blue;
            this.buttonOldDev.Location = new System.Drawing.Point(811, 4);
            this.buttonOldDev.Name = "buttonOldDev";
            this.buttonOldDev.Size = new System.Drawing.Size(182, 55);
            this.buttonOldDev.TabIndex = 9;
            this.buttonOldDev.Text = "旧レコーダー、カメラをご使用の際はこちら";
            this.buttonOldDev.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOldDev.UseVisualStyleBackColor = false;
            this.buttonOldDev.Click += new System.EventHandler(this.buttonOldDev_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(65, 97, 131);
            this.ClientSize = new System.Drawing.Size(1094, 587);
            this.Controls.Add(this.buttonOldDev);
            this.Controls.Add(this.panelUpdateChoice);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.slblDeviceList);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblExplain);
            this.Controls.Add(this.btnOption);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UploadSetupFromFileForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.Controls.SetChildIndex(this.btnOption, 0);
            this.Controls.SetChildIndex(this.lblExplain, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel7, 0);
            this.Controls.SetChildIndex(this.slblDeviceList, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panelUpdateChoice, 0);
            this.Controls.SetChildIndex(this.buttonOldDev, 0);
            this.panel6.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panelChoice.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panelUpdateChoice.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
