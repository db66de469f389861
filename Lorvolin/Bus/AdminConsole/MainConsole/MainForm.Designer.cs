using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.MainConsole
{
    public partial class MainForm : CommonForm
    {
        #region CodeDesign
        protected enum eWordIDs : int
        {
            Dummy = 0,

            lblMenuPSSCTWithVersion = 110000045,
            lblAppNamePSSCT = 110000050,
            lblMenuIPAddrSetting = 110000051,
            lblMenuConfigRecorder = 110000052,
            lblMenuDLConfigFiles = 110000053,
            lblMenuULConfigFiles = 110000054,
            lblMenuFirmwareVerup = 110000055,
            lblMenuDLConfigAndLog = 110000066,
            lblMenuChangeLoginUser = 301000038,
            lblMenuConfigDeices = 110000057,
            lblMenuReferManual = 110000058,

            lblStartupError = 140000210,
            msgErrLaunchApp = 140000212,


            lblMenuCamMaintainWithVersion = 110000046,
            lblMenuCameraMaintainance = 110000060,
            lblMenuSaveSettings = 110000063,
            lblMenuRestoreSettings = 110000064,

            defManualPdfFile_ja = 110000070,
            defManualPdfFile_en = 110000071,
            defManualPdfFile_zh = 110000072,
            defFuncListPdfFile_ja = 110000073,
            defFuncListPdfFile_en = 110000074,
            defFuncListPdfFile_zh = 110000075,

            lblTitleChangeLoginUser = 301000037


        }
        #endregion

        #region Windows Form

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Instantiating control class member.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.btnSystemAdmin = new System.Windows.Forms.Button();
            this.btnEditor = new System.Windows.Forms.Button();
            this.btnChangeUser = new System.Windows.Forms.Button();
            this.btnFirmUp = new System.Windows.Forms.Button();
            this.btnUpload = new System.Windows.Forms.Button();
            this.btnDownload = new System.Windows.Forms.Button();
            this.lblMainTitile = new System.Windows.Forms.Label();
            this.btnDownloadLog = new System.Windows.Forms.Button();
            this.btnCameraSend = new System.Windows.Forms.Button();
            this.btnManual = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnSystemAdmin
            // 
            this.btnSystemAdmin.AutoEllipsis = true;
            this.btnSystemAdmin.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnSystemAdmin.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.btnSystemAdmin.Location = new System.Drawing.Point(342, 63);
            this.btnSystemAdmin.Name = "btnSystemAdmin";
            this.btnSystemAdmin.Size = new System.Drawing.Size(230, 34);
            this.btnSystemAdmin.TabIndex = 9;
            this.btnSystemAdmin.Text = "システムの共通設定";
            this.btnSystemAdmin.UseVisualStyleBackColor = false;
            this.btnSystemAdmin.Visible = false;
            // 
            // btnEditor
            // 
            this.btnEditor.AutoEllipsis = true;
            this.btnEditor.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnEditor.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.btnEditor.Image = ((System.Drawing.Image)(resources.GetObject("btnEditor.Image")));
            this.btnEditor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditor.Location = new System.Drawing.Point(24, 110);
            this.btnEditor.Name = "btnEditor";
            this.btnEditor.Size = new System.Drawing.Size(254, 38);
            this.btnEditor.TabIndex = 3;
            this.btnEditor.Text = "レコーダーの設定";
            this.btnEditor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEditor.UseVisualStyleBackColor = false;
            // 
            // btnChangeUser
            // 
            this.btnChangeUser.AutoEllipsis = true;
            this.btnChangeUser.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnChangeUser.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.btnChangeUser.Image = ((System.Drawing.Image)(resources.GetObject("btnChangeUser.Image")));
            this.btnChangeUser.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChangeUser.Location = new System.Drawing.Point(24, 302);
            this.btnChangeUser.Name = "btnChangeUser";
            this.btnChangeUser.Size = new System.Drawing.Size(254, 38);
            this.btnChangeUser.TabIndex = 7;
            this.btnChangeUser.Text = "起動ユーザーの変更";
            this.btnChangeUser.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnChangeUser.UseVisualStyleBackColor = false;
            this.btnChangeUser.Click += new System.EventHandler(this.btnChangeUser_Click);
            // 
            // btnFirmUp
            // 
            this.btnFirmUp.AutoEllipsis = true;
            this.btnFirmUp.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnFirmUp.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.btnFirmUp.Image = ((System.Drawing.Image)(resources.GetObject("btnFirmUp.Image")));
            this.btnFirmUp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFirmUp.Location = new System.Drawing.Point(24, 254);
            this.btnFirmUp.Name = "btnFirmUp";
            this.btnFirmUp.Size = new System.Drawing.Size(254, 38);
            this.btnFirmUp.TabIndex = 6;
            this.btnFirmUp.Text = "ソフトウェアのバージョンアップ";
            this.btnFirmUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFirmUp.UseVisualStyleBackColor = false;
            // 
            // btnUpload
            // 
            this.btnUpload.AutoEllipsis = true;
            this.btnUpload.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnUpload.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.btnUpload.Image = ((System.Drawing.Image)(resources.GetObject("btnUpload.Image")));
            this.btnUpload.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpload.Location = new System.Drawing.Point(24, 206);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(254, 38);
            this.btnUpload.TabIndex = 5;
            this.btnUpload.Text = "設定のアップロード";
            this.btnUpload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpload.UseVisualStyleBackColor = false;
            // 
            // btnDownload
            // 
            this.btnDownload.AutoEllipsis = true;
            this.btnDownload.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnDownload.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.btnDownload.Location = new System.Drawing.Point(342, 103);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(230, 34);
            this.btnDownload.TabIndex = 9;
            this.btnDownload.Text = "設定のダウンロード";
            this.btnDownload.UseVisualStyleBackColor = false;
            this.btnDownload.Visible = false;
            // 
            // lblMainTitile
            // 
            this.lblMainTitile.AutoEllipsis = true;
            this.lblMainTitile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(49)))), ((int)(((byte)(68)))));
            this.lblMainTitile.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMainTitile.ForeColor = System.Drawing.Color.White;
            this.lblMainTitile.Location = new System.Drawing.Point(0, 0);
            this.lblMainTitile.Margin = new System.Windows.Forms.Padding(0);
            this.lblMainTitile.Name = "lblMainTitile";
            this.lblMainTitile.Padding = new System.Windows.Forms.Padding(3, 2, 3, 1);
            this.lblMainTitile.Size = new System.Drawing.Size(467, 40);
            this.lblMainTitile.TabIndex = 1;
            this.lblMainTitile.Text = "Administrator Console";
            this.lblMainTitile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDownloadLog
            // 
            this.btnDownloadLog.AutoEllipsis = true;
            this.btnDownloadLog.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnDownloadLog.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.btnDownloadLog.Image = ((System.Drawing.Image)(resources.GetObject("btnDownloadLog.Image")));
            this.btnDownloadLog.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDownloadLog.Location = new System.Drawing.Point(24, 158);
            this.btnDownloadLog.Name = "btnDownloadLog";
            this.btnDownloadLog.Size = new System.Drawing.Size(254, 38);
            this.btnDownloadLog.TabIndex = 4;
            this.btnDownloadLog.Text = "設定のダウンロード・ログ取得";
            this.btnDownloadLog.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDownloadLog.UseVisualStyleBackColor = false;
            // 
            // btnCameraSend
            // 
            this.btnCameraSend.AutoEllipsis = true;
            this.btnCameraSend.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnCameraSend.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCameraSend.Image = ((System.Drawing.Image)(resources.GetObject("btnCameraSend.Image")));
            this.btnCameraSend.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCameraSend.Location = new System.Drawing.Point(24, 62);
            this.btnCameraSend.Name = "btnCameraSend";
            this.btnCameraSend.Size = new System.Drawing.Size(254, 38);
            this.btnCameraSend.TabIndex = 2;
            this.btnCameraSend.Text = "機器の一括設定";
            this.btnCameraSend.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCameraSend.UseVisualStyleBackColor = false;
            // 
            // btnManual
            // 
            this.btnManual.AutoEllipsis = true;
            this.btnManual.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnManual.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.btnManual.Image = ((System.Drawing.Image)(resources.GetObject("btnManual.Image")));
            this.btnManual.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnManual.Location = new System.Drawing.Point(24, 350);
            this.btnManual.Name = "btnManual";
            this.btnManual.Size = new System.Drawing.Size(254, 38);
            this.btnManual.TabIndex = 8;
            this.btnManual.Text = "取扱説明書";
            this.btnManual.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnManual.UseVisualStyleBackColor = false;
            this.btnManual.Click += new System.EventHandler(this.button1_Click);
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackgroundImage = global::MainConsole.Properties.Resources._02menubase;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(469, 412);
            this.Controls.Add(this.lblMainTitile);
            this.Controls.Add(this.btnManual);
            this.Controls.Add(this.btnCameraSend);
            this.Controls.Add(this.btnEditor);
            this.Controls.Add(this.btnDownloadLog);
            this.Controls.Add(this.btnChangeUser);
            this.Controls.Add(this.btnFirmUp);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.btnSystemAdmin);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
