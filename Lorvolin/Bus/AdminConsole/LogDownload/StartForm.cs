/*
 * Shows a modal choice of what to download: configuration files, log files and a JPEG snapshot,
 * each with its own checkbox. The constructor replaces the designer's Japanese placeholder texts
 * with words from CmnForm.GetWord. It checks config and log by default and leaves the snapshot
 * clear. A shared CheckedChanged handler keeps OK disabled while all three boxes are clear, and OK
 * and Cancel set DialogResult. The caller reads ChkBoxSetup, ChkBoxLog and ChkBox1Shot after the
 * dialog closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.LogDownload
{
    public class StartForm : CmnForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.CheckBox chkSetup;
        private System.Windows.Forms.Label labelInfo;

        #region path name of word
        /// <summary>
        /// 単語要素のID
        /// </summary>
        protected enum eWordIDs
        {
            /// <summary>
            /// Word IDs for the title, info label, checkboxes and buttons; Dummy takes the value 0.
            /// </summary>
            Dummy
            , lblMenuDLConfigLog = 110000056
            , FontFaceName      = 110000010
            , FontSize          = 110000001
            , lblBtnOK          = 110200040
            , lblBtnCancel      = 110200041
            , LblInfo           = 500130002
            , lblConfigFiles    = 500130003
            , lblLogFiles       = 500130004
            , lblJpegSnapshot   = 500130005
        }
        #endregion
        private System.Windows.Forms.CheckBox chkLog;
        private System.Windows.Forms.CheckBox chk1shot;

        /// <summary>
        /// Download Config
        /// </summary>
        public bool ChkBoxSetup
        {
            // Read after the dialog closes; true when configuration files should be downloaded.
            get { return chkSetup.Checked; }
        }
        /// <summary>
        /// Download Log
        /// </summary>
        public bool ChkBoxLog
        {
            get { return chkLog.Checked; }
        }
        /// <summary>
        /// Download JPEG
        /// </summary>
        public bool ChkBox1Shot
        {
            get { return chk1shot.Checked; }
        }

        public StartForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            this.Text                   = CmnForm.GetWord((int)eWordIDs.lblMenuDLConfigLog);
            labelInfo.Text              = CmnForm.GetWord((int)eWordIDs.LblInfo);
            chkSetup.Text               = CmnForm.GetWord((int)eWordIDs.lblConfigFiles);
            // These defaults leave two boxes checked, so OK starts enabled.
            chkSetup.Checked            = true;
            chkLog.Text                 = CmnForm.GetWord((int)eWordIDs.lblLogFiles);
            chkLog.Checked              = true;
            chk1shot.Text               = CmnForm.GetWord((int)eWordIDs.lblJpegSnapshot);
            chk1shot.Checked            = false;
            btnOK.Enabled = true;
            btnCancel.Enabled = true;
            btnOK.Text                  = CmnForm.GetWord((int)eWordIDs.lblBtnOK);
            btnCancel.Text              = CmnForm.GetWord((int)eWordIDs.lblBtnCancel);
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Setting DialogResult on a modally shown form closes it and makes ShowDialog return
            // this value.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Shared by all three checkboxes. For example, clearing config and log while the snapshot
        /// is already clear disables OK, and checking any one box enables it again.
        /// </summary>
        private void chkbox_CheckedChanged(object sender, System.EventArgs e)
        {
            if(chkSetup.Checked == false && chkLog.Checked == false && chk1shot.Checked == false)
            {
                btnOK.Enabled = false;
            }
            else
            {
                btnOK.Enabled = true;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Disposes the designer component container only on explicit disposal; base.Dispose
            // then handles the form itself.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartForm));
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.chkSetup = new System.Windows.Forms.CheckBox();
			this.labelInfo = new System.Windows.Forms.Label();
			this.chkLog = new System.Windows.Forms.CheckBox();
			this.chk1shot = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(160, 191);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "キャンセル";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(79, 191);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// chkSetup
			// 
			this.chkSetup.AutoEllipsis = true;
			this.chkSetup.ForeColor = System.Drawing.Color.White;
			this.chkSetup.Location = new System.Drawing.Point(3, 99);
			this.chkSetup.Name = "chkSetup";
			this.chkSetup.Padding = new System.Windows.Forms.Padding(10, 5, 5, 5);
			this.chkSetup.Size = new System.Drawing.Size(318, 30);
			this.chkSetup.TabIndex = 2;
			this.chkSetup.Tag = "0";
			this.chkSetup.Text = "設定ファイル";
			this.chkSetup.UseVisualStyleBackColor = true;
			this.chkSetup.CheckedChanged += new System.EventHandler(this.chkbox_CheckedChanged);
			// 
			// labelInfo
			// 
			this.labelInfo.AutoEllipsis = true;
			this.labelInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelInfo.ForeColor = System.Drawing.Color.White;
			this.labelInfo.Location = new System.Drawing.Point(0, 0);
			this.labelInfo.Name = "labelInfo";
			this.labelInfo.Padding = new System.Windows.Forms.Padding(5, 5, 5, 2);
			this.labelInfo.Size = new System.Drawing.Size(321, 60);
			this.labelInfo.TabIndex = 0;
			this.labelInfo.Text = "取得する情報を選択してください。\r\n";
			this.labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkLog
			// 
			this.chkLog.AutoEllipsis = true;
			this.chkLog.ForeColor = System.Drawing.Color.White;
			this.chkLog.Location = new System.Drawing.Point(3, 63);
			this.chkLog.Name = "chkLog";
			this.chkLog.Padding = new System.Windows.Forms.Padding(10, 5, 5, 5);
			this.chkLog.Size = new System.Drawing.Size(318, 30);
			this.chkLog.TabIndex = 1;
			this.chkLog.Tag = "1";
			this.chkLog.Text = "ログファイル";
			this.chkLog.UseVisualStyleBackColor = true;
			this.chkLog.CheckedChanged += new System.EventHandler(this.chkbox_CheckedChanged);
			// 
			// chk1shot
			// 
			this.chk1shot.AutoEllipsis = true;
			this.chk1shot.ForeColor = System.Drawing.Color.White;
			this.chk1shot.Location = new System.Drawing.Point(3, 135);
			this.chk1shot.Name = "chk1shot";
			this.chk1shot.Padding = new System.Windows.Forms.Padding(10, 5, 5, 5);
			this.chk1shot.Size = new System.Drawing.Size(318, 30);
			this.chk1shot.TabIndex = 3;
			this.chk1shot.Tag = "2";
			this.chk1shot.Text = "JPEG1ショット(カメラのみ)";
			this.chk1shot.UseVisualStyleBackColor = true;
			this.chk1shot.CheckedChanged += new System.EventHandler(this.chkbox_CheckedChanged);
			// 
			// StartForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(26)))), ((int)(((byte)(31)))));
			this.ClientSize = new System.Drawing.Size(321, 222);
			this.Controls.Add(this.chk1shot);
			this.Controls.Add(this.chkLog);
			this.Controls.Add(this.chkSetup);
			this.Controls.Add(this.labelInfo);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Font = new System.Drawing.Font("Arial", 9F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "StartForm";
			this.Text = "StartForm";
			this.ResumeLayout(false);

        }
        #endregion
    }
}
