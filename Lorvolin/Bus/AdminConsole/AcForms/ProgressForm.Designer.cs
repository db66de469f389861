namespace Lorvolin.Bus.AdminConsole.AcForms
{
    partial class ProgressForm
    {
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.Label lblProgressText;
        protected System.Windows.Forms.ProgressBar ProgressBarCtrl;
        protected System.Windows.Forms.Panel pnlAnimation;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblProgressText = new System.Windows.Forms.Label();
            this.ProgressBarCtrl = new System.Windows.Forms.ProgressBar();
            this.pnlAnimation = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            //
            // m_WatchTimer
            //
            this.m_WatchTimer.Tick += new System.EventHandler(this.OnWatchTimerTick);
            //
            // lblProgressText
            //
            this.lblProgressText.AutoSize = true;
            this.lblProgressText.BackColor = System.Drawing.Color.Transparent;
            this.lblProgressText.ForeColor = System.Drawing.Color.White;
            this.lblProgressText.Location = new System.Drawing.Point(20, 15);
            this.lblProgressText.Name = "lblProgressText";
            this.lblProgressText.Size = new System.Drawing.Size(170, 14);
            this.lblProgressText.TabIndex = 7;
            this.lblProgressText.Text = "文言はその時に応じたのに変えます";
            //
            // ProgressBarCtrl
            //
            this.ProgressBarCtrl.Location = new System.Drawing.Point(22, 45);
            this.ProgressBarCtrl.MarqueeAnimationSpeed = 1000;
            this.ProgressBarCtrl.Maximum = 50;
            this.ProgressBarCtrl.Name = "ProgressBarCtrl";
            this.ProgressBarCtrl.Size = new System.Drawing.Size(346, 23);
            this.ProgressBarCtrl.TabIndex = 6;
            this.ProgressBarCtrl.Value = 50;
            //
            // pnlAnimation
            //
            this.pnlAnimation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlAnimation.Location = new System.Drawing.Point(56, 71);
            this.pnlAnimation.Name = "pnlAnimation";
            this.pnlAnimation.Size = new System.Drawing.Size(276, 60);
            this.pnlAnimation.TabIndex = 13;
            this.pnlAnimation.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlAnimation_Paint);
            //
            // ProgressForm
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(84)))), ((int)(((byte)(120)))));
            this.ClientSize = new System.Drawing.Size(389, 132);
            this.ControlBox = false;
            this.Controls.Add(this.pnlAnimation);
            this.Controls.Add(this.lblProgressText);
            this.Controls.Add(this.ProgressBarCtrl);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ProgressForm";
            this.Load += new System.EventHandler(this.ProgressForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProgressForm_FormClosed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ProgressForm_KeyPress);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProgressForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
