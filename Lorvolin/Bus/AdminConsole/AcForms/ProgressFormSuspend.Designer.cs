namespace Lorvolin.Bus.AdminConsole.AcForms {
    partial class ProgressFormSuspend {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.btnSuspend = new System.Windows.Forms.Button();
            this.lblSuspend = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // lblProgressText
            //
            this.lblProgressText.Font = new System.Drawing.Font("Arial", 8F);
            //
            // ProgressBarCtrl
            //
            this.ProgressBarCtrl.Font = new System.Drawing.Font("Arial", 8F);
            //
            // pnlAnimation
            //
            this.pnlAnimation.Font = new System.Drawing.Font("Arial", 8F);
            //
            // btnSuspend
            //
            this.btnSuspend.BackColor = System.Drawing.SystemColors.Control;
            this.btnSuspend.ForeColor = System.Drawing.Color.Black;
            this.btnSuspend.Location = new System.Drawing.Point(268, 152);
            this.btnSuspend.Name = "btnSuspend";
            this.btnSuspend.Size = new System.Drawing.Size(100, 36);
            this.btnSuspend.TabIndex = 14;
            this.btnSuspend.Text = "suspend";
            this.btnSuspend.UseVisualStyleBackColor = false;
            this.btnSuspend.Click += new System.EventHandler(this.btnSuspend_Click);
            //
            // lblSuspend
            //
            this.lblSuspend.BackColor = System.Drawing.SystemColors.Control;
            this.lblSuspend.Location = new System.Drawing.Point(278, 160);
            this.lblSuspend.Margin = new System.Windows.Forms.Padding(0);
            this.lblSuspend.Name = "lblSuspend";
            this.lblSuspend.Size = new System.Drawing.Size(80, 20);
            this.lblSuspend.TabIndex = 15;
            this.lblSuspend.Text = "suspend";
            this.lblSuspend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSuspend.Click += new System.EventHandler(this.lblSuspend_Click);
            //
            // ProgressFormSuspend
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 206);
            this.Controls.Add(this.lblSuspend);
            this.Controls.Add(this.btnSuspend);
            this.Name = "ProgressFormSuspend";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProgressFormSuspend_FormClosed);
            this.Controls.SetChildIndex(this.btnSuspend, 0);
            this.Controls.SetChildIndex(this.pnlAnimation, 0);
            this.Controls.SetChildIndex(this.ProgressBarCtrl, 0);
            this.Controls.SetChildIndex(this.lblProgressText, 0);
            this.Controls.SetChildIndex(this.lblSuspend, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnSuspend;
        private System.Windows.Forms.Label lblSuspend;
    }
}
