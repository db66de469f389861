namespace Lorvolin.Bus.AdminConsole.MainConsole
{
    partial class SelectPropForm
    {
        /// <summary>
        /// 必要なデザイン変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectPropForm));
            this.btnCsvChange = new System.Windows.Forms.Button();
            this.contextMenuRec = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuCsv = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lblInfomationRec = new System.Windows.Forms.Label();
            this.btnRecSelect = new System.Windows.Forms.Button();
            this.grpBoxCsv = new System.Windows.Forms.GroupBox();
            this.lblInfomationCsv = new System.Windows.Forms.Label();
            this.grpBoxRec = new System.Windows.Forms.GroupBox();
            this.grpBoxCsv.SuspendLayout();
            this.grpBoxRec.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCsvChange
            // 
            this.btnCsvChange.Image = ((System.Drawing.Image)(resources.GetObject("btnCsvChange.Image")));
            this.btnCsvChange.Location = new System.Drawing.Point(6, 19);
            this.btnCsvChange.Name = "btnCsvChange";
            this.btnCsvChange.Size = new System.Drawing.Size(80, 58);
            this.btnCsvChange.TabIndex = 2;
            this.btnCsvChange.UseVisualStyleBackColor = true;
            // 
            // contextMenuRec
            // 
            this.contextMenuRec.Name = "contextMenuStrip1";
            this.contextMenuRec.Size = new System.Drawing.Size(61, 4);
            // 
            // contextMenuCsv
            // 
            this.contextMenuCsv.Name = "contextMenuStrip1";
            this.contextMenuCsv.Size = new System.Drawing.Size(61, 4);
            // 
            // lblInfomationRec
            // 
            this.lblInfomationRec.Location = new System.Drawing.Point(94, 19);
            this.lblInfomationRec.Name = "lblInfomationRec";
            this.lblInfomationRec.Size = new System.Drawing.Size(336, 58);
            this.lblInfomationRec.TabIndex = 6;
            this.lblInfomationRec.Text = "対象レコーダーの品番およびバージョンを選択することで、\r\nレコーダのオフライン編集ソフトウェアを起動します";
            this.lblInfomationRec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnRecSelect
            // 
            this.btnRecSelect.Image = ((System.Drawing.Image)(resources.GetObject("btnRecSelect.Image")));
            this.btnRecSelect.Location = new System.Drawing.Point(6, 19);
            this.btnRecSelect.Name = "btnRecSelect";
            this.btnRecSelect.Size = new System.Drawing.Size(80, 58);
            this.btnRecSelect.TabIndex = 0;
            this.btnRecSelect.UseVisualStyleBackColor = true;
            // 
            // grpBoxCsv
            // 
            this.grpBoxCsv.Controls.Add(this.lblInfomationCsv);
            this.grpBoxCsv.Controls.Add(this.btnCsvChange);
            this.grpBoxCsv.ForeColor = System.Drawing.Color.White;
            this.grpBoxCsv.Location = new System.Drawing.Point(10, 130);
            this.grpBoxCsv.Margin = new System.Windows.Forms.Padding(0);
            this.grpBoxCsv.Name = "grpBoxCsv";
            this.grpBoxCsv.Padding = new System.Windows.Forms.Padding(0);
            this.grpBoxCsv.Size = new System.Drawing.Size(438, 90);
            this.grpBoxCsv.TabIndex = 4;
            this.grpBoxCsv.TabStop = false;
            this.grpBoxCsv.Text = "レコーダ設定ファイルのテキスト変換";
            // 
            // lblInfomationCsv
            // 
            this.lblInfomationCsv.Location = new System.Drawing.Point(94, 19);
            this.lblInfomationCsv.Name = "lblInfomationCsv";
            this.lblInfomationCsv.Size = new System.Drawing.Size(336, 58);
            this.lblInfomationCsv.TabIndex = 6;
            this.lblInfomationCsv.Text = "レコーダー品番および言語を選択することで、\r\nレコーダ設定ファイル(.bin)をテキストデータ(.csv)に変換します";
            this.lblInfomationCsv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpBoxRec
            // 
            this.grpBoxRec.Controls.Add(this.lblInfomationRec);
            this.grpBoxRec.Controls.Add(this.btnRecSelect);
            this.grpBoxRec.ForeColor = System.Drawing.Color.White;
            this.grpBoxRec.Location = new System.Drawing.Point(10, 20);
            this.grpBoxRec.Name = "grpBoxRec";
            this.grpBoxRec.Size = new System.Drawing.Size(438, 90);
            this.grpBoxRec.TabIndex = 3;
            this.grpBoxRec.TabStop = false;
            this.grpBoxRec.Text = "レコーダ設定ファイルの作成と編集";
            // 
            // SelectPropForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(84)))), ((int)(((byte)(120)))));
            this.ClientSize = new System.Drawing.Size(456, 247);
            this.Controls.Add(this.grpBoxCsv);
            this.Controls.Add(this.grpBoxRec);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SelectPropForm";
            this.Text = "SelectPropForm";
            this.grpBoxCsv.ResumeLayout(false);
            this.grpBoxRec.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnCsvChange;
        private System.Windows.Forms.ContextMenuStrip contextMenuRec;
        private System.Windows.Forms.ContextMenuStrip contextMenuCsv;
        private System.Windows.Forms.Label lblInfomationRec;
        private System.Windows.Forms.Button btnRecSelect;
        private System.Windows.Forms.GroupBox grpBoxCsv;
        private System.Windows.Forms.GroupBox grpBoxRec;
        private System.Windows.Forms.Label lblInfomationCsv;
    }
}
