using System;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    /// <summary>
    /// Tells the user that a newer version of the admin console is published, showing the
    /// published version and the running one.
    /// </summary>
    public class VersionUpForm : Form
    {
        private enum eWordIDs : int
        {
            lblTitleVersionUp = 110000090,
            msgNewVersionPublished = 110000091,
            lblOK = 110000092
        }

        private Label lblMessage;
        private Button btnOK;

        /// <summary>
        /// Initializes the form.
        /// </summary>
        /// <param name="newVersion">version that is published</param>
        /// <param name="appVersion">version of the running program</param>
        public VersionUpForm(string newVersion, string appVersion)
        {
            this.lblMessage = new Label();
            this.btnOK = new Button();
            this.SuspendLayout();

            this.lblMessage.Location = new Point(16, 16);
            this.lblMessage.Size = new Size(360, 72);
            this.lblMessage.Text = string.Format(SharedInstance.Wording.GetWord((int)eWordIDs.msgNewVersionPublished), newVersion, appVersion);

            this.btnOK.Location = new Point(288, 96);
            this.btnOK.Size = new Size(88, 28);
            this.btnOK.Text = SharedInstance.Wording.GetWord((int)eWordIDs.lblOK);
            this.btnOK.DialogResult = DialogResult.OK;

            this.AcceptButton = this.btnOK;
            this.ClientSize = new Size(392, 136);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = SharedInstance.Wording.GetWord((int)eWordIDs.lblTitleVersionUp);
            this.ResumeLayout(false);
        }
    }
}
